/*
 * Holds the configuration model for camera model number 56, as a subclass of
 * PropCameraNP502Latest. Initialize writes default values for the JPEG stream, both MPEG streams
 * and motion detection, then runs AdjustProperties and fills the static address tables.
 * CreatePropertyOptions and CreatePropertyAttributeTable build this model's allowed-value lists
 * and the area limits in m_OptionsByModel and m_PropertyAttributeHash. AdjustProperties narrows
 * some of those lists based on related current values and resets any value that no longer fits.
 * CamEvrAddrSizeGet maps one running counter onto five static tables and returns an address and a
 * size string for each position, so CamEvrAddrSizeSet must have filled those tables first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// Each override calls its base version first and then adds or replaces entries for this model
	/// only. The entries are keyed by (SystemAdmin.ModelCamera)ModelNo, so options for other models
	/// stay as the base class set them.
	/// </summary>
	public class PropCameraSC385 : PropCameraNP502Latest
	{
		#region message map

		/// <summary>
		/// Rows are {address, size, 0}. The field is static, so all instances share it, and every
		/// CamEvrAddrSizeSet call rebuilds it. It stays null until the first call.
		/// </summary>
		protected static int[,] CAM_EVR_385_DAT;

		/// <summary>
		/// Indexed by CamEvrAddrSizeGet for counter values 64 to 127, after subtracting 64.
		/// </summary>
		protected static int[,] CAM_VMD_385_DAT;

		/// <summary>
		/// Indexed for counter values 128 to 137. It has ten rows, so the upper bound of 138 in
		/// CamEvrAddrSizeGet depends on this row count.
		/// </summary>
		protected static int[,] CAM_PRIVACY_385_DAT;

		/// <summary>
		/// This single-row table is read only for counter value 138.
		/// </summary>
		protected static int[,] CAM_PRISET_385_DAT;

		/// <summary>
		/// This single-row table is read only for counter value 139.
		/// </summary>
		protected static int[,] CAM_AUTOPAN_385_DAT;

		/// <summary>
		/// The value is fixed at 56, and the setter discards any assignment. Every m_OptionsByModel
		/// lookup in this class casts this number to SystemAdmin.ModelCamera, so it decides which
		/// model's option set is edited.
		/// </summary>
		public override int ModelNo
		{
			get
			{
				return 56;
			}
			set
			{
			}
		}

		#endregion


		#region public(myclass)

		/// <summary>
		/// Neither constructor does any setup of its own. Defaults and tables come from Initialize,
		/// which a caller has to invoke after construction.
		/// </summary>
		public PropCameraSC385(int c)
		{
		}

		public PropCameraSC385()
		{
		}

		/// <summary>
		/// Runs base initialization, overwrites defaults with this model's values, recomputes the
		/// dependent option lists, and then fills the static address tables. CamEvrAddrSizeGet can
		/// only be used after this has run at least once on some instance.
		/// </summary>
		public override void Initialize(int modelNo)
		{
			base.Initialize(modelNo);
			// m_bInitialized stays false for the whole block of default writes below. It is set
			// back to true before AdjustProperties runs, so the adjustment sees the finished
			// defaults.
			m_bInitialized = false;


			#region Property Initialize
			// A JPEG capture mode of 0 selects the three-size list {Main, Quarter, Tiny} in
			// AdjustProperties, so the JPEG resolution default of 2 is checked against that list.
			SetValue(PropCamera.w.JpegCaptureMode, 0);
			SetValue(PropCamera.w.JpegResolution, 2);
			// The default of b6144K is also the fallback AdjustProperties uses when the first
			// stream's current bandwidth is rejected.
			SetValue(PropCamera.w.MpegBandwidth, eSaMpeg4MaxBitRateKinds.b6144K);

			SetValue(PropCamera.w.MpegTransmissionPriority, MpegTransmissionPriorityKinds.FrameRate);
			SetValue(PropCamera.w.MpegFramerate, MpegFrameRateKinds.Quarter);
			SetValue(PropCamera.w.MpegQuality, eSaImageQualityKinds.STANDARD);
			SetValue(PropCamera.w.MpegRefreshCycle, eSaMpegRefreshCycles.EVERY_5SECOND);
			SetValue(PropCamera.w.MpegDeliveryType, eSaMpegDeliveryTypes.OFF);
			// Both streams get the same unicast image, audio and multicast port numbers. Only the
			// multicast address differs between stream 1 and stream 2.
			SetValue(PropCamera.w.MpegUnicastImagePort, 32004);
			SetValue(PropCamera.w.MpegUnicastAudioPort, 33004);
			// The dotted string is converted to bytes by ConvertIp.ToByteArray before it is
			// wrapped in an IPAddress.
			SetValue(PropCamera.w.MpegMulticastAddr, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
			SetValue(PropCamera.w.MpegMulticastPort, 37004);
			SetValue(PropCamera.w.MpegMulticastTtl, 16);

			SetValue(PropCamera.w.MpegInternetMode2, eSaOnOffKinds.OFF);
			SetValue(PropCamera.w.MpegSend2, eSaOnOffKinds.ON);
			SetValue(PropCamera.w.MpegResolution2, eSaImageCaptureSizeKinds.Quarter);

			// The default of b2048K matches the fallback AdjustProperties applies to the second
			// stream's bandwidth.
			SetValue(PropCamera.w.MpegBandwidth2, eSaMpeg4MaxBitRateKinds.b2048K);
			SetValue(PropCamera.w.MpegResolution2, eSaImageCaptureSizeKinds.Quarter);
			SetValue(PropCamera.w.MpegTransmissionPriority2, MpegTransmissionPriorityKinds.FrameRate);
			SetValue(PropCamera.w.MpegFramerate2, MpegFrameRateKinds.Quarter);
			SetValue(PropCamera.w.MpegQuality2, eSaImageQualityKinds.STANDARD);
			SetValue(PropCamera.w.MpegRefreshCycle2, eSaMpegRefreshCycles.EVERY_5SECOND);
			SetValue(PropCamera.w.MpegDeliveryType2, eSaMpegDeliveryTypes.OFF);
			SetValue(PropCamera.w.MpegUnicastImagePort2, 32004);
			SetValue(PropCamera.w.MpegUnicastAudioPort2, 33004);
			SetValue(PropCamera.w.MpegMulticastAddr2, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
			SetValue(PropCamera.w.MpegMulticastPort2, 37004);
			SetValue(PropCamera.w.MpegMulticastTtl2, 16);
			// An MPEG capture mode of 0 gives the full {Main, Quarter, Tiny} resolution list.
			// Combined with resolution value 2, it also selects the wider bitrate list that
			// reaches b14MBPS in AdjustProperties.
			SetValue(PropCamera.w.MpegCaptureMode, 0);
			// Area index 0 covers the rectangle from (0,0) to (639,479), which is the full range
			// allowed by CreatePropertyAttributeTable. Change both places together.
			SetValue(PropCamera.w.AlarmVmdAreaNumber, 0, new AlarmVmdArea(new System.Drawing.Point(0, 0), new Point(639, 479)));
			SetValue(PropCamera.w.AlarmVmdAreaDetectSensitive, 0, eSaDetectSensitiveKinds.NORMAL);

			#endregion
			m_bInitialized = true;
			// AdjustProperties must run after the defaults are written so that the narrowed lists
			// match them. The table setup that follows is independent of the property values.
			AdjustProperties();

			/* 撮像器側アドレスサイズテーブルを設定 */
			CamEvrAddrSizeSet();
		}

		/// <summary>
		/// Rebuilds five dependent option lists in a fixed order: JPEG resolution, MPEG resolution,
		/// the two delivery types, and the two bandwidths. Each block runs only if every property
		/// it uses is supported. It builds a new list from the controlling values, stores it for
		/// this model, and resets the current value to a fixed fallback if IsValidPropertyValue
		/// rejects it. The trigger argument is passed only to the base call.
		/// </summary>
		public override void AdjustProperties(int adjustTriggerPropertyType)
		{
			// exec is the constant true, so each "exec ==" comparison is a plain boolean test.
			const bool exec = true;

			// The base adjustment runs first, so these blocks overwrite any lists it set for the
			// same keys.
			base.AdjustProperties(adjustTriggerPropertyType);

			try
			{
				// This is the only check that passes ModelNo explicitly to IsSupportProperty. The
				// other blocks use the single-argument form.
				if (exec == this.IsSupportProperty(this.ModelNo, PropCamera.w.JpegResolution) && exec == this.IsSupportProperty(PropCamera.w.JpegCaptureMode))
				{
					var jpegCaptureMode = this.GetValue(PropCamera.w.JpegCaptureMode);
					if (null != jpegCaptureMode)
					{
						var options = new List<int>();
						// For example, capture mode 0 allows {Main, Quarter, Tiny}, and any other
						// mode allows {Quarter, Tiny, Sub2}. After switching to a non-zero mode, a
						// stored Main is no longer listed and is reset to Tiny below.
						if (0 == (int)jpegCaptureMode)
						{
							options.Add((int)eSaImageCaptureSizeKinds.Main);
							options.Add((int)eSaImageCaptureSizeKinds.Quarter);
							options.Add((int)eSaImageCaptureSizeKinds.Tiny);
						}
						else /* jpegCaptureMode != 0 */
						{
							options.Add((int)eSaImageCaptureSizeKinds.Quarter);
							options.Add((int)eSaImageCaptureSizeKinds.Tiny);
							options.Add((int)eSaImageCaptureSizeKinds.Sub2);
						}
						// The replace-or-add pattern lets the same block run on every adjustment
						// without failing on a duplicate key.
						if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(w.JpegResolution))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][w.JpegResolution] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.JpegResolution, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
						}
						var current = this.GetValue(PropCamera.w.JpegResolution);
						// The reset happens only when a value exists. A null current value is left
						// as it is.
						if (null != current && false == this.IsValidPropertyValue(PropCamera.w.JpegResolution, (int)current))
						{
							this.SetValue(PropCamera.w.JpegResolution, eSaImageCaptureSizeKinds.Tiny);//jpeg1
						}
					}
				}
				// This block runs before the bandwidth block, so a resolution reset here to
				// Quarter is the value the bandwidth block reads.
				if(exec == this.IsSupportProperty( PropCamera.w.MpegResolution) && exec == this.IsSupportProperty( PropCamera.w.MpegCaptureMode) )
				{
					var captureMode = this.GetValue(PropCamera.w.MpegCaptureMode);
					if (null != captureMode )
					{
						var options = new List<int>();
						// Capture mode 0 offers {Main, Quarter, Tiny}. Any other mode drops Tiny
						// and offers only {Main, Quarter}.
						if (0 == (int)captureMode)
						{
							options.Add((int)eSaImageCaptureSizeKinds.Main);
							options.Add((int)eSaImageCaptureSizeKinds.Quarter);
							options.Add((int)eSaImageCaptureSizeKinds.Tiny);
						}
						else /* mpegCaptureMode != 0 */
						{
							options.Add((int)eSaImageCaptureSizeKinds.Main);
							options.Add((int)eSaImageCaptureSizeKinds.Quarter);
						}
						if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegResolution, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
						}
						var current = this.GetValue(PropCamera.w.MpegResolution);
						if (null != current && false == this.IsValidPropertyValue(PropCamera.w.MpegResolution, (int)current))
						{
							this.SetValue(PropCamera.w.MpegResolution, eSaImageCaptureSizeKinds.Quarter);
						}
					}
				}
				// When internet mode is 0, delivery can be OFF, Manual or Auto. Any non-zero
				// internet mode leaves OFF as the only choice, so an existing Manual or Auto value
				// is forced to OFF.
				if (exec == this.IsSupportProperty(PropCamera.w.MpegDeliveryType) && exec == this.IsSupportProperty( PropCamera.w.MpegInternetMode))
				{
					var mpegInternetMode = this.GetValue(PropCamera.w.MpegInternetMode);
					if (null != mpegInternetMode)
					{
						var options = new List<int>();
						if (0 == (int)mpegInternetMode)
						{
							options.Add((int)eSaMpegDeliveryTypes.OFF);
							options.Add((int)eSaMpegDeliveryTypes.Manual);
							options.Add((int)eSaMpegDeliveryTypes.Auto);
						}
						else /* mpegInternetMode != 0 */
						{
							options.Add((int)eSaMpegDeliveryTypes.OFF);
						}
						if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
						}

						var current = this.GetValue(PropCamera.w.MpegDeliveryType);
						if (null != current && false == this.IsValidPropertyValue(PropCamera.w.MpegDeliveryType, (int)current))
						{
							this.SetValue(PropCamera.w.MpegDeliveryType, eSaMpegDeliveryTypes.OFF);
						}
					}
				}
				// This repeats the delivery-type rule for the second stream, driven by
				// MpegInternetMode2 instead of MpegInternetMode.
				if (exec == this.IsSupportProperty( PropCamera.w.MpegDeliveryType2) && exec == this.IsSupportProperty( PropCamera.w.MpegInternetMode2))
				{
					var mpegInternetMode2 = this.GetValue(PropCamera.w.MpegInternetMode2);
					if (null != mpegInternetMode2 )
					{
						var options = new List<int>();
						if (0 == (int)mpegInternetMode2)
						{
							options.Add((int)eSaMpegDeliveryTypes.OFF);
							options.Add((int)eSaMpegDeliveryTypes.Manual);
							options.Add((int)eSaMpegDeliveryTypes.Auto);
						}
						else /* mpegInternetMode2 != 0 */
						{
							options.Add((int)eSaMpegDeliveryTypes.OFF);
						}
						if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
						}
						var current = this.GetValue(PropCamera.w.MpegDeliveryType2);
						if (null != current && false == this.IsValidPropertyValue(PropCamera.w.MpegDeliveryType2, (int)current))
						{
							this.SetValue(PropCamera.w.MpegDeliveryType2, eSaMpegDeliveryTypes.OFF);
						}
					}
				}
				// The first stream's bitrate list depends on capture mode, resolution and
				// transmission priority. It also depends on the second stream's bandwidth, which
				// is read without a support check.
				if (exec == this.IsSupportProperty(PropCamera.w.MpegBandwidth) && exec == this.IsSupportProperty(PropCamera.w.MpegCaptureMode) && exec == this.IsSupportProperty(PropCamera.w.MpegResolution) && exec == this.IsSupportProperty(PropCamera.w.MpegTransmissionPriority))
				{
					var captureMode = this.GetValue(PropCamera.w.MpegCaptureMode);
					var resolution = this.GetValue(PropCamera.w.MpegResolution);
					var transmissionPriority = this.GetValue(PropCamera.w.MpegTransmissionPriority);
					// If any of the three controlling values is null, the whole block is skipped
					// and the stored list is left unchanged.
					if (null != captureMode && null != resolution && null != transmissionPriority)
					{
						var options = new List<int>();
						// Capture mode 0 together with resolution value 2 gives ten rates, from
						// b384K up to b14MBPS. Every other combination gives eleven rates, from
						// b128K to b6144K.
						if (0 == (int)captureMode && 2 == (int)resolution)
						{
							options = new List<int>();
							options.Add((int)eSaMpeg4MaxBitRateKinds.b384K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b512K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b768K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b1024K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b1536K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b2048K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b3072K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b4096K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b6144K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b14MBPS);
						}
						else
						{
							options = new List<int>();
							options.Add((int)eSaMpeg4MaxBitRateKinds.b128K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b256K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b384K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b512K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b768K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b1024K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b1536K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b2048K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b3072K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b4096K);
							options.Add((int)eSaMpeg4MaxBitRateKinds.b6144K);
						}

						// OFF is appended only when transmission priority is 1 and stream 2 is not
						// OFF; a null stream 2 value also allows it. For example, with priority 1
						// and MpegBandwidth2 at b2048K, stream 1 may choose OFF, but if stream 2
						// is already OFF, the stream 1 list has no OFF.
						if (1 == (int)transmissionPriority)
						{
							var bandwidth2 = this.GetValue(PropCamera.w.MpegBandwidth2);
							if (null != bandwidth2)
							{
								if ((int)eSaMpeg4MaxBitRateKinds.OFF != (int)bandwidth2)
								{
									options.Add((int)eSaMpeg4MaxBitRateKinds.OFF);
								}
							}
							else
							{
								options.Add((int)eSaMpeg4MaxBitRateKinds.OFF);
							}
						}
						if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
						}
						// A rejected value, for example b14MBPS after leaving capture mode 0 and
						// resolution 2, falls back to b6144K.
						var current = this.GetValue(PropCamera.w.MpegBandwidth);
						if (null != current && false == this.IsValidPropertyValue(PropCamera.w.MpegBandwidth, (int)current))
						{
							this.SetValue(PropCamera.w.MpegBandwidth, eSaMpeg4MaxBitRateKinds.b6144K);
						}
					}
				}
				// The second stream always gets the same eleven rates from b128K to b6144K,
				// whatever its resolution or capture mode.
				if (exec == this.IsSupportProperty( PropCamera.w.MpegBandwidth2) && exec == this.IsSupportProperty( PropCamera.w.MpegTransmissionPriority2) )
				{
					var transmissionPriority2 = this.GetValue(PropCamera.w.MpegTransmissionPriority2);
					if (null != transmissionPriority2 )
					{
						var options = new List<int>();

						options.Add((int)eSaMpeg4MaxBitRateKinds.b128K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b256K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b384K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b512K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b768K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b1024K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b1536K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b2048K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b3072K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b4096K);
						options.Add((int)eSaMpeg4MaxBitRateKinds.b6144K);

						// This mirrors the stream 1 rule. It reads MpegBandwidth after the block
						// above may already have reset it, so for a given adjustment pass the two
						// streams do not both end up with OFF listed against each other's OFF.
						if (1 == (int)transmissionPriority2)
						{
							var bandwidth1 = this.GetValue(PropCamera.w.MpegBandwidth);
							if (null != bandwidth1)
							{
								if ((int)eSaMpeg4MaxBitRateKinds.OFF != (int)bandwidth1)
								{
									options.Add((int)eSaMpeg4MaxBitRateKinds.OFF);
								}
							}
							else
							{
								options.Add((int)eSaMpeg4MaxBitRateKinds.OFF);
							}
						}
						if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
						}
						// A rejected stream 2 bandwidth, such as OFF when stream 1 is OFF, falls
						// back to b2048K.
						var current = this.GetValue(PropCamera.w.MpegBandwidth2);
						if (null != current && false == this.IsValidPropertyValue(PropCamera.w.MpegBandwidth2, (int)current))
						{
							this.SetValue(PropCamera.w.MpegBandwidth2, eSaMpeg4MaxBitRateKinds.b2048K);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// An exception from any block is logged, if a log exists, and stops every block
				// after it in this pass. Blocks that already ran keep their changes.
				if (null != SharedInstance.AppLog)
				{
					SharedInstance.AppLog.Write(ex.ToString());
				}
			}
		}

		// 撮像器側アドレスサイズテーブルクラス
		public void CamEvrAddrSizeSet()
		{
			{
				// CamEvrAddrSizeSet fills the five static tables that CamEvrAddrSizeGet reads.
				// This table has 64 rows, and each start address is 0x30 (48) past the previous
				// one, which matches the size column, so the blocks sit back to back from 0x2200
				// through 0x2DFF.
				Int32[,] evr =
				{
					{ 0x2200, 48, 0 },
					{ 0x2230, 48, 0 },
                    { 0x2260, 48, 0 } ,
                    { 0x2290, 48, 0 } ,
                    { 0x22C0, 48, 0 } ,
                    { 0x22F0, 48, 0 } ,
                    { 0x2320, 48, 0 } ,
                    { 0x2350, 48, 0 } ,
                    { 0x2380, 48, 0 } ,
                    { 0x23B0, 48, 0 } ,
                    { 0x23E0, 48, 0 } ,
                    { 0x2410, 48, 0 } ,
                    { 0x2440, 48, 0 } ,
                    { 0x2470, 48, 0 } ,
                    { 0x24A0, 48, 0 } ,
                    { 0x24D0, 48, 0 } ,
                    { 0x2500, 48, 0 } ,
                    { 0x2530, 48, 0 } ,
                    { 0x2560, 48, 0 } ,
                    { 0x2590, 48, 0 } ,
                    { 0x25C0, 48, 0 } ,
                    { 0x25F0, 48, 0 } ,
                    { 0x2620, 48, 0 } ,
                    { 0x2650, 48, 0 } ,
                    { 0x2680, 48, 0 } ,
                    { 0x26B0, 48, 0 } ,
                    { 0x26E0, 48, 0 } ,
                    { 0x2710, 48, 0 } ,
                    { 0x2740, 48, 0 } ,
                    { 0x2770, 48, 0 } ,
                    { 0x27A0, 48, 0 } ,
                    { 0x27D0, 48, 0 } ,
                    { 0x2800, 48, 0 } ,
                    { 0x2830, 48, 0 } ,
                    { 0x2860, 48, 0 } ,
                    { 0x2890, 48, 0 } ,
                    { 0x28C0, 48, 0 } ,
                    { 0x28F0, 48, 0 } ,
                    { 0x2920, 48, 0 } ,
                    { 0x2950, 48, 0 } ,
                    { 0x2980, 48, 0 } ,
                    { 0x29B0, 48, 0 } ,
                    { 0x29E0, 48, 0 } ,
                    { 0x2A10, 48, 0 } ,
                    { 0x2A40, 48, 0 } ,
                    { 0x2A70, 48, 0 } ,
                    { 0x2AA0, 48, 0 } ,
                    { 0x2AD0, 48, 0 } ,
                    { 0x2B00, 48, 0 } ,
                    { 0x2B30, 48, 0 } ,
                    { 0x2B60, 48, 0 } ,
                    { 0x2B90, 48, 0 } ,
                    { 0x2BC0, 48, 0 } ,
                    { 0x2BF0, 48, 0 } ,
                    { 0x2C20, 48, 0 } ,
                    { 0x2C50, 48, 0 } ,
                    { 0x2C80, 48, 0 } ,
                    { 0x2CB0, 48, 0 } ,
                    { 0x2CE0, 48, 0 } ,
                    { 0x2D10, 48, 0 } ,
                    { 0x2D40, 48, 0 } ,
                    { 0x2D70, 48, 0 } ,
                    { 0x2DA0, 48, 0 } ,
                    { 0x2DD0, 48, 0 } ,
                };
				// The field is assigned a new array on every call, and all instances share the
				// result because the field is static.
				CAM_EVR_385_DAT = evr;

				// This table has the same layout as the first one: 64 back-to-back blocks of 48
				// bytes, starting at 0x2E00 and running through 0x39FF, directly after the first
				// table's last block.
				Int32[,] vmd =
				{
					{ 0x2E00, 48, 0 },
					{ 0x2E30, 48, 0 },
					{ 0x2E60, 48, 0 },
                    { 0x2E90, 48, 0 },
                    { 0x2EC0, 48, 0 },
                    { 0x2EF0, 48, 0 },
                    { 0x2F20, 48, 0 },
                    { 0x2F50, 48, 0 },
                    { 0x2F80, 48, 0 },
                    { 0x2FB0, 48, 0 },
                    { 0x2FE0, 48, 0 },
                    { 0x3010, 48, 0 },
                    { 0x3040, 48, 0 },
                    { 0x3070, 48, 0 },
                    { 0x30A0, 48, 0 },
                    { 0x30D0, 48, 0 },
                    { 0x3100, 48, 0 },
                    { 0x3130, 48, 0 },
                    { 0x3160, 48, 0 },
                    { 0x3190, 48, 0 },
                    { 0x31C0, 48, 0 },
                    { 0x31F0, 48, 0 },
                    { 0x3220, 48, 0 },
                    { 0x3250, 48, 0 },
                    { 0x3280, 48, 0 },
                    { 0x32B0, 48, 0 },
                    { 0x32E0, 48, 0 },
                    { 0x3310, 48, 0 },
                    { 0x3340, 48, 0 },
                    { 0x3370, 48, 0 },
                    { 0x33A0, 48, 0 },
                    { 0x33D0, 48, 0 },
                    { 0x3400, 48, 0 },
                    { 0x3430, 48, 0 },
                    { 0x3460, 48, 0 },
                    { 0x3490, 48, 0 },
                    { 0x34C0, 48, 0 },
                    { 0x34F0, 48, 0 },
                    { 0x3520, 48, 0 },
                    { 0x3550, 48, 0 },
                    { 0x3580, 48, 0 },
                    { 0x35B0, 48, 0 },
                    { 0x35E0, 48, 0 },
                    { 0x3610, 48, 0 },
                    { 0x3640, 48, 0 },
                    { 0x3670, 48, 0 },
                    { 0x36A0, 48, 0 },
                    { 0x36D0, 48, 0 },
                    { 0x3700, 48, 0 },
                    { 0x3730, 48, 0 },
                    { 0x3760, 48, 0 },
                    { 0x3790, 48, 0 },
                    { 0x37C0, 48, 0 },
                    { 0x37F0, 48, 0 },
                    { 0x3820, 48, 0 },
                    { 0x3850, 48, 0 },
                    { 0x3880, 48, 0 },
                    { 0x38B0, 48, 0 },
                    { 0x38E0, 48, 0 },
                    { 0x3910, 48, 0 },
                    { 0x3940, 48, 0 },
                    { 0x3970, 48, 0 },
                    { 0x39A0, 48, 0 },
                    { 0x39D0, 48, 0 },
                };
				// The row count of 64 here must match the 64 * 2 boundary in CamEvrAddrSizeGet.
				CAM_VMD_385_DAT = vmd;

				// Unlike the 48-byte tables, these rows have mixed sizes, so a row's address range
				// depends on its size column. For example, 0x1e08 plus 18 ends at 0x1e19, and the
				// next row starts at 0x1e1a.
				Int32[,] privacy =
				{
					{ 0x240, 2, 0 },				// シグネチャ/0x0240-0x0241/dummy
					{ 0x1e00, 8, 0 },				// 有効フラグ/0x1E00-0x1E07/dummy
					{ 0x1e08, 18, 0 },				// エリア 1/0x1E08-0x1E19/dummy
					{ 0x1e1a, 18, 0 },				// エリア 2/0x1E1A-0x1E2B/dummy
					{ 0x1e2c, 18, 0 },				// エリア 3/0x1E2C-0x1E3D/dummy
					{ 0x1e3e, 18, 0 },				// エリア 4/0x1E3E-0x1E4F/dummy
					{ 0x1e50, 18, 0 },				// エリア 5/0x1E50-0x1E61/dummy
					{ 0x1e62, 18, 0 },				// エリア 6/0x1E62-0x1E73/dummy
					{ 0x1e74, 18, 0 },				// エリア 7/0x1E74-0x1E85/dummy
					{ 0x1e86, 18, 0 }				// エリア 8/0x1E86-0x1E97/dummy
				};
				CAM_PRIVACY_385_DAT = privacy;

				// This single row sits at position 138 in the CamEvrAddrSizeGet counter.
				Int32[,] priset =
				{
					{ 0x260, 8, 0 }
				};
				CAM_PRISET_385_DAT = priset;

				// This single row sits at position 139, the last position CamEvrAddrSizeGet
				// accepts.
				Int32[,] autopan =
				{
					{ 0x250, 14, 0 }
				};
				CAM_AUTOPAN_385_DAT = autopan;
			}
		}

		/// <summary>
		/// Treats the counter as one index across the tables in this order: 64 rows from the first
		/// table, 64 from the second, 10 privacy rows, 1 priset row and 1 autopan row, which gives
		/// 140 positions from 0 to 139. It writes the address and size strings through the ref
		/// parameters and returns true, or returns false at 140 and above without touching them. It
		/// requires CamEvrAddrSizeSet to have run, because the tables are null before that, and it
		/// expects a counter that is not negative.
		/// </summary>
		public bool CamEvrAddrSizeGet( int GetCamEvrProcCnt, ref string Addr, ref string Size)
		{
			// A negative counter also passes this test and then indexes out of range, so callers
			// count up from 0.
			if (GetCamEvrProcCnt < 64)
			{
				// EVRアドレス
				Addr = SaCamStdafx2.__hex_box((short)CAM_EVR_385_DAT[GetCamEvrProcCnt, 0]);
				// The address is narrowed to short and the size to sbyte before formatting. Every
				// address here is below 0x7FFF and every size is below 128, so the values survive
				// the casts; a larger entry would wrap.
				Size = SaCamStdafx2.__hex_box((sbyte)CAM_EVR_385_DAT[GetCamEvrProcCnt, 1]);
			}
			else if (GetCamEvrProcCnt < (64 * 2))
			{
				// VMDアドレス
				int pOfs = (int)GetCamEvrProcCnt - 64;
				// For example, a counter of 70 gives pOfs 6, which selects row {0x2F20, 48}.
				Addr = SaCamStdafx2.__hex_box((short)CAM_VMD_385_DAT[pOfs, 0]);
				Size = SaCamStdafx2.__hex_box((sbyte)CAM_VMD_385_DAT[pOfs, 1]);
			}
			else
			{
				// PRIVACYアドレス
				if (GetCamEvrProcCnt < 138)
				{
					// For example, a counter of 130 gives pOfs 2, which selects row {0x1e08, 18}.
					int pOfs = (int)((int)GetCamEvrProcCnt - (64 * 2));
					Addr = SaCamStdafx2.__hex_box((short)CAM_PRIVACY_385_DAT[pOfs, 0]);
					Size = SaCamStdafx2.__hex_box((sbyte)CAM_PRIVACY_385_DAT[pOfs, 1]);
				}
				else if (GetCamEvrProcCnt < 139)
				{
					int pOfs = (int)((int)GetCamEvrProcCnt - 138);
					Addr = SaCamStdafx2.__hex_box((short)CAM_PRISET_385_DAT[pOfs, 0]);
					Size = SaCamStdafx2.__hex_box((sbyte)CAM_PRISET_385_DAT[pOfs, 1]);
				}
				else if (GetCamEvrProcCnt < 140)
				{
					int pOfs = (int)((int)GetCamEvrProcCnt - 139);
					Addr = SaCamStdafx2.__hex_box((short)CAM_AUTOPAN_385_DAT[pOfs, 0]);
					Size = SaCamStdafx2.__hex_box((sbyte)CAM_AUTOPAN_385_DAT[pOfs, 1]);
				}
				else
				{
					// This false return is the end-of-tables signal. Positions 0 to 139 always
					// return true.
					return false;
				}
			}
			
			// Every branch that reaches here has written both Addr and Size.
			return true;
		}

		/// <summary>
		/// Installs this model's fixed option lists after the base lists exist. Most second-stream
		/// entries are not built here but are set to the first stream's current collection object.
		/// Because of that, a later replacement of a first-stream entry, as AdjustProperties does
		/// for MpegResolution, is not carried over to the matching second-stream key.
		/// </summary>
		protected override void CreatePropertyOptions()
		{
			const bool exec = true;
			
			// The base call must come first. The second-stream section below reads first-stream
			// keys such as MpegSend and MpegInternetMode, which this method never sets itself, and
			// indexing a missing key would fail.
			base.CreatePropertyOptions();


			#region 画像設定

			// 1画像キャプチャモード
			{
				// JPEG image capture mode allows 0 and 1.
				var options = new List<int>();
				options.Add((int)0);
				options.Add((int)1);

                if ( exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(w.JpegImageCaptureMode))
                {
                    this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegImageCaptureMode] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
                }
                else
                {
                    this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.JpegImageCaptureMode, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
                }
			}

			// 1JPEG圧縮率
			{
				// 品質別
				var options = new List<int>();
				// Value 1 is left out on purpose by the list itself, so IsValidPropertyValue
				// checks against {0, 2, 3, 4, 5}.
				options.Add((int)0);
				options.Add((int)2);
				options.Add((int)3);
				options.Add((int)4);
				options.Add((int)5);
				if ( exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(w.ImgCmnImageCompression))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][w.ImgCmnImageCompression] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.ImgCmnImageCompression, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
				}
			}

			// 1MPEG伝送優先
			{
				// Transmission priority value 1 is the case in AdjustProperties that lets a
				// stream's bandwidth include OFF.
				var options = new List<int>();
				options.Add((int)0);
				options.Add((int)1);
                
                if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority))
                {
                    this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
                }
                else
                {
                    this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegTransmissionPriority, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
                }
			}

			// 1MPEG映像符号化方式
			{
				var options = new List<int>();
				options.Add((int)0);
				options.Add((int)1);
                if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegVideoEncodingFormat))
                {
                    this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegVideoEncodingFormat] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
                }
                else
                {
                    this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegVideoEncodingFormat, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
                }
			}

			// 1MPEGフレームレート
			{
				// Frame rate options 0 to 7 are also shared with the second stream below by
				// reference.
				var options = new List<int>();
				options.Add((int)0);
				options.Add((int)1);
				options.Add((int)2);
				options.Add((int)3);
				options.Add((int)4);
				options.Add((int)5);
				options.Add((int)6);
				options.Add((int)7);
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegFramerate, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
				}
			}

			// 1MPEG帯域ビットレート
			{
				// Values 0 to 10 serve as the starting list. AdjustProperties replaces this entry
				// with an enum-based list whenever its four-property check and null checks pass.
				var options = new List<int>();
				options.Add((int)0);
				options.Add((int)1);
				options.Add((int)2);
				options.Add((int)3);
				options.Add((int)4);
				options.Add((int)5);
				options.Add((int)6);
				options.Add((int)7);
				options.Add((int)8);
				options.Add((int)9);
				options.Add((int)10);
			
				// The indexer assignment is used alone here instead of the ContainsKey and Add
				// pattern used elsewhere.
				m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(options);
			}

			#endregion

			#region ---画像配信設定

			// 2MPEG送信
			if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegSend2))
			{
				// Both keys now hold the same ReadOnlyCollection object. The same aliasing applies
				// to every second-stream entry below except MpegBandwidth2.
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegSend2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][w.MpegSend]);
			}

			// 2インターネットモード
			if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegInternetMode2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegInternetMode];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegInternetMode2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][w.MpegInternetMode]);
			}

			// 2サイズ
			if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegResolution2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][w.MpegResolution]);
			}

			// 2帯域ビットレート
			{
				// Stream 2 gets its own list instead of an alias to stream 1.
				var options = new List<int>();
				options.Add((int)0);
				options.Add((int)1);
				options.Add((int)2);
				options.Add((int)3);
				options.Add((int)4);
				options.Add((int)5);
				options.Add((int)6);
				options.Add((int)7);
				options.Add((int)8);
				options.Add((int)9);
				options.Add((int)10);
				// Value 16 appears only in the second stream's starting list. AdjustProperties
				// replaces this list with b128K to b6144K plus an optional OFF when it runs.
				options.Add((int)16);
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
				}
			}

			// 2画質
			if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegQuality2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegQuality2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality]);
			}

			// 2伝送優先
			if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegTransmissionPriority2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority]);
			}

			// 2フレームレート
			{
				// This aliases the frame rate list built earlier in this method, so both streams
				// see 0 to 7.
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegFramerate2))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate];
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegFramerate2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate]);
				}
			}

			// 2リフレッシュサイクル
			if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegRefreshCycle2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle]);
			}

			// 2配信方式
			if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegDeliveryType2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType]);
			}

			// 2ユニキャスト映像ポート
			{
				// The port, multicast address and TTL entries copy whatever the base set for
				// stream 1.
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort];
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegUnicastImagePort2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort]);
				}
			}

			// 2ユニキャスト音声ポート
			{
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort];
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegUnicastAudioPort2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort]);
				}
			}

			// 2マルチキャストアドレス
			{
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr];
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegMulticastAddr2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr]);
				}
			}

			// 2マルチキャストポート
			{
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort];
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegMulticastPort2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort]);
				}
			}

			// 2マルチキャストTTL
			{
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl];
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.MpegMulticastTtl2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl]);
				}
			}

			#endregion

			#region 動体検知

			// 3事前検知レベル
			{
				// The 15 sensitivity values from 0 to 14 replace the base list. The default
				// written in Initialize is NORMAL, which must be one of these values.
				var options = new List<int>();
				options.Add((int)0);
				options.Add((int)1);
				options.Add((int)2);
				options.Add((int)3);
				options.Add((int)4);
				options.Add((int)5);
				options.Add((int)6);
				options.Add((int)7);
				options.Add((int)8);
				options.Add((int)9);
				options.Add((int)10);
				options.Add((int)11);
				options.Add((int)12);
				options.Add((int)13);
				options.Add((int)14);
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmVmdAreaDetectSensitive] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.AlarmVmdAreaDetectSensitive, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
				}
			}

			#endregion
			
			#region 音声配信

			// 感度
			{
				// Audio sensitivity allows 0 to 5.
				var options = new List<int>();
				options.Add((int)0);
				options.Add((int)1);
				options.Add((int)2);
				options.Add((int)3);
				options.Add((int)4);
				options.Add((int)5);
				if (exec == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AudioSens))
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AudioSens] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
				}
				else
				{
					this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(w.AudioSens, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
				}
			}

			#endregion
		}

		/// <summary>
		/// Sets the allowed coordinate range for the motion detection area property of this model.
		/// </summary>
		protected override void CreatePropertyAttributeTable()
		{
			const bool exec = true;

			// The base attribute table is built first, so the entry below replaces any base entry
			// under the same key.
			base.CreatePropertyAttributeTable();

			#region MPos-PTZ制御-検知エリア

			DevicePropertyAttribute attributes;
			var areaMin = new Point(0, 0);
			// (639,479) is the largest corner an area may use, and it is also the corner of the
			// default area written in Initialize.
			var areaMax = new Point(639, 479);
			attributes = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, areaMin, areaMax);
			// Replacing instead of adding avoids a duplicate-key failure when the base class
			// already registered an attribute for this property.
			if (exec == this.m_PropertyAttributeHash.ContainsKey(PropCamera.w.AlarmVmdAreaNumber))
			{
				this.m_PropertyAttributeHash[PropCamera.w.AlarmVmdAreaNumber] = attributes;
			}
			else
			{
				this.m_PropertyAttributeHash.Add(PropCamera.w.AlarmVmdAreaNumber, attributes);
			}

			#endregion
		}

		#endregion
	}
}
