/*
 * Describes one camera model's device properties on top of PropCameraNP502Latest. ModelNo is fixed
 * to SW355, and m_OptionsByModel is keyed by that model. CreatePropertyOptions runs the base
 * version and then overwrites or adds fixed option lists. Several stream 2 lists are taken from
 * their stream 1 keys. Initialize writes defaults for JPEG, two MPEG streams and the VMD area and
 * sensitivity, with m_bInitialized false during the writes, then sets the flag and runs the
 * adjustment. AdjustProperties rebuilds the lists that depend on current values and resets any
 * value that IsValidPropertyValue rejects. CreatePropertyAttributeTable gives AlarmVmdArea the
 * same bounds as the default area.
 */
#region Using Directives

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

#endregion

// ---------------------------------------------------------------------+
#region Namespace

namespace Lorvolin.Bus.AdminConsole.AcDocument

#endregion
{
	/// <summary class="PropCameraSW355">
	/// SW355のﾌﾟﾛﾊﾟﾃｨｸﾗｽ
	/// </summary>
	// ---------------------------------------------------------------------+
	#region Class Declaration

	public class PropCameraSW355 : PropCameraNP502Latest
	#endregion
	// ---------------------------------------------------------------------+
	{
		// -----------------------------------------------------------------+
		#region Constant

		#endregion
		// -----------------------------------------------------------------+
		#region Properties

		/// <summary>
		/// ﾓﾃﾞﾙ番号を返す
		/// このﾌﾟﾛﾊﾟﾃｨはPropCameraSW355が独自に設定する。
		/// </summary>
		public override int ModelNo
		{
			// The getter casts the SW355 member of ModelCamera to int. Every m_OptionsByModel
			// lookup in this class casts ModelNo back to ModelCamera, so all lists written here
			// land under that one model key.
			get { return (int)SystemAdmin.ModelCamera.SW355; }
			// The setter discards its value, so assigning ModelNo has no effect and reads always
			// return the SW355 number.
			set {} //ﾌﾟﾛｷｼ定義でset属性empty参照
		}

		#endregion
		// -----------------------------------------------------------------+
		#region GetSet methods

		#region fields

		#endregion

		#endregion
		// -----------------------------------------------------------------+
		#region Constructors

		/// <summary>
		/// 引数付き型ﾊﾟﾗﾒｰﾀから、DevicePropertyの具象をInstantiateします。
		/// </summary>
		/// <param name="c">接続mode</param>
		// -----------------------------------------------------------------+
		#region Constructor

		public PropCameraSW355(int c) : base()
		#endregion
		// -----------------------------------------------------------------+
		{}
		// -----------------------------------------------------------------+
		#region Constructors

		public PropCameraSW355() : base()
		#endregion
		{}
		// -----------------------------------------------------------------+
		#endregion
		// -----------------------------------------------------------------+
		#region Methods

		#region Public methods

		/// <summary>
		/// ﾌﾟﾛﾊﾟﾃｨの初期値を設定する
		/// </summary>
		/// <param name="modelNo">
		/// ﾓﾃﾞﾙ番号
		/// </param>
		// -----------------------------------------------------------------+
		#region Method DataSetting

		public override void Initialize(int modelNo)
		#endregion
		// -----------------------------------------------------------------+
		{
			//基底ｸﾗｽの初期化を行う
			base.Initialize( modelNo );

			// The flag stays false while the defaults below are written and is set true only just
			// before the adjustment runs. Whatever reads it therefore sees the object as not yet
			// initialized during these writes.
			m_bInitialized = false;
			//-- Initialize ------------------------------

			(this as PropCamera).SetValue(PropCamera.p.BnCamTerminalType, 0); // 0:ｶﾒﾗ独立
			(this as PropCamera).SetValue(PropCamera.p.JpegResolution, 2);
			(this as PropCamera).SetValue(PropCamera.p.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_720x480_30_FPS);
			(this as PropCamera).SetValue(PropCamera.p.MpegTransmissionPriority, SystemAdmin.MpegTransmissionPriorityKinds.ImageQuality);
			(this as PropCamera).SetValue(PropCamera.p.MpegFramerate, SystemAdmin.MpegFrameRateKinds.framerate30);
			(this as PropCamera).SetValue(PropCamera.p.MpegQuality, SystemAdmin.eSaImageQualityKinds.MpegHigh);
			(this as PropCamera).SetValue(PropCamera.p.MpegRefreshCycle, SystemAdmin.eSaMpegRefreshCycles.Cycle1s);
			(this as PropCamera).SetValue(PropCamera.p.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.Unicast);
			(this as PropCamera).SetValue(PropCamera.p.MpegUnicastImagePort, 32004);
			(this as PropCamera).SetValue(PropCamera.p.MpegUnicastAudioPort, 33004);
			(this as PropCamera).SetValue(PropCamera.p.MpegMulticastAddr, new System.Net.IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
			(this as PropCamera).SetValue(PropCamera.p.MpegMulticastPort, 37004);
			(this as PropCamera).SetValue(PropCamera.p.MpegMulticastTtl, 16);
			(this as PropCamera).SetValue(PropCamera.p.MpegInternetMode2, SystemAdmin.eSaOnOffKinds.Off);

			(this as PropCamera).SetValue(PropCamera.p.MpegPublicServerSend, SystemAdmin.eSaOnOffKinds.On);
			(this as PropCamera).SetValue(PropCamera.p.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.HalfVGA);
			(this as PropCamera).SetValue(PropCamera.p.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.mmpeg4mBandwidth1Mbps);
			(this as PropCamera).SetValue(PropCamera.p.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.HalfVGA);
			(this as PropCamera).SetValue(PropCamera.p.MpegTransmissionPriority2, SystemAdmin.MpegTransmissionPriorityKinds.ImageQuality);
			(this as PropCamera).SetValue(PropCamera.p.MpegFramerate2, SystemAdmin.MpegFrameRateKinds.framerate30);
			(this as PropCamera).SetValue(PropCamera.p.MpegQuality2, SystemAdmin.eSaImageQualityKinds.MpegHigh);
			(this as PropCamera).SetValue(PropCamera.p.MpegRefreshCycle2, SystemAdmin.eSaMpegRefreshCycles.Cycle1s);
			(this as PropCamera).SetValue(PropCamera.p.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.Unicast);
			(this as PropCamera).SetValue(PropCamera.p.MpegUnicastImagePort2, 32004);
			(this as PropCamera).SetValue(PropCamera.p.MpegUnicastAudioPort2, 33004);
			(this as PropCamera).SetValue(PropCamera.p.MpegMulticastAddr2, new System.Net.IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
			(this as PropCamera).SetValue(PropCamera.p.MpegMulticastPort2, 37004);
			(this as PropCamera).SetValue(PropCamera.p.MpegMulticastTtl2, 16);

			(this as PropCamera).SetValue(PropCamera.p.MpegTerminalType, 0);
			//ﾃﾞﾌｫﾙﾄは画面ｻｲｽﾞｯ全域
			int vw = 639;
			// The corners (0,0) and (639,479) are the same ones CreatePropertyAttributeTable puts
			// on the AlarmVmdArea attribute. The default area therefore matches the bounds
			// declared there.
			int vh = 479;
			//VMD View MaskとDetect Arealの同期を取る
			AlarmVmdArea wA = new AlarmVmdArea(new Point(0, 0), new Point(vw, vh));
			(this as PropCamera).SetValue(PropCamera.p.AlarmVmdArea, (int)0, wA);
			(this as PropCamera).SetValue(PropCamera.p.AlarmVmdAreaDetectSensitive, (int)0, SystemAdmin.eSaDetectSensitiveKinds.DefaultVmdSW355);//UI-2296
			// Set before the adjustment call, so that the adjustment sees a fully initialized
			// object.
			m_bInitialized = true;
			// Runs after every default is written, so the dependent option lists are built from
			// these defaults. A default the lists reject is replaced by that section's fallback.
			this.AdjustProperties();
		}

		#endregion
		// -----------------------------------------------------------------+
		#region AdjustProperties

		/// <summary>
		/// ﾌﾟﾛﾊﾟﾃｨ同士の依存関係からﾌﾟﾛﾊﾟﾃｨと選択肢の調整を行う
		/// </summary>
		/// <param name="adjustTriggerPropertyType">
		/// 調査を開始するﾌﾟﾛﾊﾟﾃｨ
		/// </param>
		// -----------------------------------------------------------------+
		#region AdjustPropertys

		public override void AdjustProperties(int adjustTriggerPropertyType)
		#endregion
		// -----------------------------------------------------------------+
		{
			// mode is always true, so each test of the form mode == X is simply a test of X being
			// true.
			bool mode = true;//可読性のため

			// The base adjustment runs first. Each list written below is stored after it, so for
			// the same key this class's list is the one that remains.
			base.AdjustProperties(adjustTriggerPropertyType);
			// An exception in any section ends the whole method at the catch below. Sections after
			// the failing one are then not run, and their lists and values keep their previous
			// state.
			try
			{
				// Each section assigns a new list to this variable before storing it. A stored
				// collection never sees a later section's additions.
				List<int> options;

				// ---------- BnCamTerminalType ----------

				if ( mode ==
					(this as PropCamera).IsSupportProperty( this.ModelNo, (int)PropCamera.p.JpegResolution )
					&& mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.BnCamTerminalType )
				)
				{
					// GetValue can yield null for an unset property. The section is then skipped,
					// and the stored JPEG list and value stay as they were.
					object valueBnCamTerminalType = this.GetValue( (int)PropCamera.p.BnCamTerminalType );
					if ( ( null != valueBnCamTerminalType ) )
					{
						// options:JPEG画像ｻｲｽﾞ
						options = new List<int>();
						// Example: a terminal type of 1 gives HalfVGA, QuarterVGA and QVGA. If
						// JpegResolution is VGA and IsValidPropertyValue rejects it,
						// JpegResolution is reset to QuarterVGA, which both branches contain.
						if ( ( (int)( valueBnCamTerminalType ) ) == 0 )
						{
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.VGA );
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.HalfVGA );
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.QuarterVGA );
						}
						else
						{
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.HalfVGA );
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.QuarterVGA );
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.QVGA );
						}

						// Replace the list if the key is already present, otherwise add it. Every
						// section that stores a list uses the same pattern.
						if ( mode == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegResolution))
						{
							m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.JpegResolution ] = new ReadOnlyCollection<int>( options );
						}
						else
						{
							m_OptionsByModel[ (SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.JpegResolution, new ReadOnlyCollection<int>( options ) );
						}

						object valueJpegResolution = this.GetValue( (int)PropCamera.p.JpegResolution );
						// The stored value is cast to int before the check. A value that is
						// present but cannot be cast throws, and that exception goes to the catch.
						if ( ( null != valueJpegResolution ) && !( IsValidPropertyValue( (int)PropCamera.p.JpegResolution, (int)valueJpegResolution ) ) )
						{
							//値を変更して良いﾌﾟﾛﾊﾟﾃｨをここでのみ使用
							(this as PropCamera).SetValue( (int)PropCamera.p.JpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.QuarterVGA );
						}
					}

					//---------- MpegTerminalType ----------
				}

				// This is the MPEG stream 1 resolution list, and it is driven by MpegTerminalType
				// rather than by the JPEG terminal type.
				if ( mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegResolution )
					&& mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegTerminalType )
				)
				{
					object valueMpegTerminalType = this.GetValue( (int)PropCamera.p.MpegTerminalType );
					//ﾌﾟﾛﾊﾟﾃｨが設定されていて
					if ( ( null != valueMpegTerminalType ) )
					{
						// options:ﾍﾟｲﾛｰﾄﾞ設定/転送1
						options = new List<int>();
						// Terminal type 0 offers three sizes. Any other value offers only VGA and
						// HalfVGA, so a QuarterVGA resolution falls out of the list when the
						// terminal type changes away from 0.
						if ( ( (int)( valueMpegTerminalType ) ) == 0 )
						{
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.VGA );
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.HalfVGA );
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.QuarterVGA );
						}
						else
						{
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.VGA );
							options.Add( (int)SystemAdmin.eSaImageCaptureSizeKinds.HalfVGA );
						}

						if ( mode == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution) )
						{
							m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegResolution] = new ReadOnlyCollection<int>( options );
						}
						else
						{
							m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegResolution, new ReadOnlyCollection<int>( options ) );
						}

						object valueMpegResolution = this.GetValue( (int)PropCamera.p.MpegResolution );
						if ( ( null != valueMpegResolution ) && !( IsValidPropertyValue( (int)PropCamera.p.MpegResolution, (int)valueMpegResolution ) ) )
						{
							//値を変更して良いﾌﾟﾛﾊﾟﾃｨをここでのみ使用
							(this as PropCamera).SetValue( (int)PropCamera.p.MpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.HalfVGA );
						}
					}

					// ---------- MpegDeliveryType ----------
				}

				// Stream 1's delivery choices depend on MpegInternetMode. Mode 0 offers unicast,
				// multicast and stream server, while any other mode leaves unicast only.
				if ( mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegDeliveryType )
					&& mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegInternetMode )
				)
				{
					object valueMpegInternetMode = this.GetValue( (int)PropCamera.p.MpegInternetMode );
					//ﾌﾟﾛﾊﾟﾃｨが設定されていて
					if ( ( null != valueMpegInternetMode ) )
					{
						// options:ﾍﾟｲﾛｰﾄﾞ設定/画像配信方法1
						options = new List<int>();
						// Example: with internet mode 1, a current delivery type of Multicast is
						// outside the one-entry list. If IsValidPropertyValue rejects it, it is
						// reset to Unicast.
						if ( ( (int)( valueMpegInternetMode ) ) == 0 )
						{
							options.Add( (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast );
							options.Add( (int)SystemAdmin.eSaMpegDeliveryTypes.Multicast );
							options.Add( (int)SystemAdmin.eSaMpegDeliveryTypes.StreamServer );
						}
						else
						{
							options.Add( (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast );
						}

						if ( mode == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
						{
							m_OptionsByModel[ (SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>( options );
						}
						else
						{
							m_OptionsByModel[ (SystemAdmin.ModelCamera)this.ModelNo ].Add( PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>( options ) );
						}

						object valueMpegDeliveryType = this.GetValue( (int)PropCamera.p.MpegDeliveryType );
						if (( null != valueMpegDeliveryType ) && !( IsValidPropertyValue((int)PropCamera.p.MpegDeliveryType, (int)valueMpegDeliveryType )))
						{
							//値を変更して良いﾌﾟﾛﾊﾟﾃｨをここでのみ使用
							(this as PropCamera).SetValue((int)PropCamera.p.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.Unicast);
						}
					}

					// ---------- MpegDeliveryType2 ----------
				}

				// Same rule as stream 1, but keyed on MpegInternetMode2 and MpegDeliveryType2.
				// This rebuilds the stream 2 list that CreatePropertyOptions first took from
				// stream 1.
				if ( mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegDeliveryType2 )
					&& mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegInternetMode2 )
				)
				{
					object valueMpegInternetMode2 = this.GetValue( (int)PropCamera.p.MpegInternetMode2 );
					//ﾌﾟﾛﾊﾟﾃｨが設定されていて
					if ( ( null != valueMpegInternetMode2 ) )
					{
						// options:ﾍﾟｲﾛｰﾄﾞ設定/画像配信方法2
						options = new List<int>();
						if ( ( (int)( valueMpegInternetMode2 ) ) == 0 )
						{
							options.Add( (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast );
							options.Add( (int)SystemAdmin.eSaMpegDeliveryTypes.Multicast );
							options.Add( (int)SystemAdmin.eSaMpegDeliveryTypes.StreamServer );
						}
						else
						{
							options.Add( (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast );
						}
						if ( mode == m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
						{
							m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegDeliveryType2] = new ReadOnlyCollection<int>( options );
						}
						else
						{
							m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegDeliveryType2, new ReadOnlyCollection<int>( options ) );
						}

						object valueMpegDeliveryType2 = this.GetValue( (int)PropCamera.p.MpegDeliveryType2 );
						if ( ( null != valueMpegDeliveryType2 ) && !( IsValidPropertyValue( (int)PropCamera.p.MpegDeliveryType2, (int)valueMpegDeliveryType2 ) ) )
						{
							//値を変更して良いﾌﾟﾛﾊﾟﾃｨをここでのみ使用
							(this as PropCamera).SetValue( (int)PropCamera.p.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.Unicast );
						}
					}

					//---------- MpegBandwidthLoadSetting ----------
				}

				// All four properties must be supported, and all three inputs must be set, before
				// the stream 1 bandwidth list is rebuilt. Otherwise the list from
				// CreatePropertyOptions stays in place.
				if ( mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegBandwidth )
					&& mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegTerminalType )
					&& mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegResolution )
					&& mode ==
					(this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegTransmissionPriority )
				)
				{
					object valueMpegTerminalType			= this.GetValue( (int)PropCamera.p.MpegTerminalType );
					object valueMpegResolution				= this.GetValue( (int)PropCamera.p.MpegResolution );
					object valueMpegTransmissionPriority	= this.GetValue( (int)PropCamera.p.MpegTransmissionPriority );
					if ( ( null != valueMpegTerminalType ) && ( null != valueMpegResolution ) && ( null != valueMpegTransmissionPriority ) )
					{
						// options:ﾍﾟｲﾛｰﾄﾞ設定/帯域調整値
						options = new List<int>();
						// The choice tests raw ints: terminal type 0 together with resolution
						// value 2. That case gives ten entries, which leave out 64 and 96 Kbps and
						// add 37.5 Kbps. Every other combination gives the eleven entries running
						// from 64 Kbps to NTSC_720x480_30_FPS.
						if ( ( (int)( valueMpegTerminalType ) ) == 0 && ((int)(valueMpegResolution)) == 2 )
						{
							options = new List<int>();
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth128Kbps );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth256Kbps );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth384KbpsLine );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth512KbpsLine );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth768Kbps );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1024KbpsLine );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1500KbpsLine );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_VGA_30_FPS );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_720x480_30_FPS );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth37p5Kbps );
						}
						else
						{
							options = new List<int>();
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth64Kbps );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth96Kbps );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth128Kbps );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth256Kbps );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth384KbpsLine );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth512KbpsLine );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth768Kbps );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1024KbpsLine );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1500KbpsLine );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_VGA_30_FPS );
							options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_720x480_30_FPS );
						}

						// Only a transmission priority equal to 1 can add the ForNewScreen entry.
						// Stream 1 adds it unless stream 2's bandwidth currently holds the value
						// 16, and it also adds it when stream 2's bandwidth is unset.
						if ( ( (int)( valueMpegTransmissionPriority ) ) == 1 )
						{
							// This reads stream 2's bandwidth before the stream 2 section below
							// can reset it, so it uses the value as it stood on entry.
							object valueMpegBandwidth2 = this.GetValue( (int)PropCamera.p.MpegBandwidth2 );
							if ( null != valueMpegBandwidth2 )
							{
								// Example: terminal type 1, priority 1 and MpegBandwidth2 of 5
								// give the eleven-entry list plus ForNewScreen, for twelve
								// entries. With MpegBandwidth2 equal to 16, the list stays at
								// eleven.
								if ( ( (int)( valueMpegBandwidth2 ) ) != 16 )
								{
									///ﾌｧｰﾑｳｪｱof新映像ﾋﾞｯﾄﾚｰﾄ
									options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.mmpeg4mBandwidthForNewScreen );
								}
							}
							else
							{
								///ﾌｧｰﾑｳｪｱof新映像ﾋﾞｯﾄﾚｰﾄ
								options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.mmpeg4mBandwidthForNewScreen );
							}
						}

						if ( mode == m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth) )
						{
							m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>( options );
						}
						else
						{
							m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>( options ) );
						}

						object valueMpegBandwidth = this.GetValue( (int)PropCamera.p.MpegBandwidth );
						// The current stream 1 bandwidth is checked only after the new list is
						// stored, and it is reset to NTSC_720x480_30_FPS, which both lists
						// contain.
						if ( ( null != valueMpegBandwidth ) && !( IsValidPropertyValue( (int)PropCamera.p.MpegBandwidth, (int)valueMpegBandwidth ) ) )
						{
							//値を変更して良いﾌﾟﾛﾊﾟﾃｨをここでのみ使用
							(this as PropCamera).SetValue( (int)PropCamera.p.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_720x480_30_FPS );
						}
					}

					// ---------- MpegBandwidthLoadSetting2 ----------
				}

				// Unlike stream 1, the stream 2 list does not depend on terminal type or
				// resolution. It always starts with the same eleven entries, and only the
				// transmission priority and stream 1's bandwidth can extend it.
				if ( mode == (this as PropCamera).IsSupportProperty(  (int)PropCamera.p.MpegBandwidth2 ) && mode == (this as PropCamera).IsSupportProperty( (int)PropCamera.p.MpegTransmissionPriority2 ) )
				{
					object value = this.GetValue( (int)PropCamera.p.MpegTransmissionPriority2 );
					if ( null != value )
					{
						// options:ﾍﾟｲﾛｰﾄﾞ設定/帯域調整値2
						options = new List<int>();
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth64Kbps );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth96Kbps );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth128Kbps );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth256Kbps );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth384KbpsLine );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth512KbpsLine );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth768Kbps );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1024KbpsLine );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1500KbpsLine );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_VGA_30_FPS );
						options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_720x480_30_FPS );
						// This mirrors stream 1: a priority of 1 adds ForNewScreen unless stream
						// 1's bandwidth holds the value 16 or is unset.
						if ( ( (int)( value ) ) == 1 )
						{
							// This runs after the stream 1 section, so it sees stream 1's
							// bandwidth after any reset made above.
							object valueTmp = this.GetValue(  (int)PropCamera.p.MpegBandwidth );
							if ( null != valueTmp )
							{
								if ( ( (int)( valueTmp ) ) != 16 )
								{
									///ﾌｧｰﾑｳｪｱof新映像ﾋﾞｯﾄﾚｰﾄ
									options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.mmpeg4mBandwidthForNewScreen );
								}
							}
							else
							{
								///ﾌｧｰﾑｳｪｱof新映像ﾋﾞｯﾄﾚｰﾄ
								options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.mmpeg4mBandwidthForNewScreen );
							}
						}

						if ( mode == m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
						{
							m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>( options );
						}
						else
						{
							m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>( options ) );
						}

						object valueMpegBandwidth2 = this.GetValue( (int)PropCamera.p.MpegBandwidth2 );
						// The fallback is 1024 Kbps, which the stream 2 list always contains.
						if ( ( null != valueMpegBandwidth2 ) && !( IsValidPropertyValue( (int)PropCamera.p.MpegBandwidth2, (int)valueMpegBandwidth2 ) ) )
						{
							//値を変更して良いﾌﾟﾛﾊﾟﾃｨをここでのみ使用
							(this as PropCamera).SetValue( (int)PropCamera.p.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1024KbpsLine );
						}
					}
				}
			}
			catch( System.Exception me)
			{
				// The exception is logged only when SharedInstance.AppLog exists. Otherwise it is
				// dropped, and the caller gets no sign of the failure.
				if( null != SharedInstance.AppLog )
				{
					SharedInstance.AppLog.Write(me.ToString());
				}
			}
		}

		/// <summary>
		/// ﾌﾟﾛﾊﾟﾃｨの選択肢を作成する
		/// </summary>
		// -----------------------------------------------------------------+
		#region CreatePropertyOption

		protected override void CreatePropertyOptions()
		#endregion
		{
			// As in AdjustProperties, mode is always true and is only used in comparisons.
			bool mode = true;

			// The base lists are built first. The lists set below then replace entries with the
			// same key, or add keys the base did not create.
			base.CreatePropertyOptions();

			List<int> options;
			options = new List<int>();
			// JPEG capture mode offers only the compatibility and enhance modes for this model.
			options.Add( (int)SystemAdmin.eSaImageCaptureModeKinds.CompatibilityMode );
			options.Add( (int)SystemAdmin.eSaImageCaptureModeKinds.EnhanceMode );
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegImageCaptureMode))
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.JpegImageCaptureMode] = new ReadOnlyCollection<int>( options );
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.JpegImageCaptureMode, new ReadOnlyCollection<int>( options ) );
			}

			options = new List<int>();
			// Five image compression choices are fixed here. Nothing in this class later changes
			// them.
			options.Add( (int)SystemAdmin.eSaImageCaptureFormatKinds.NonComp );
			options.Add( (int)SystemAdmin.eSaImageCaptureFormatKinds.Uhqa );
			options.Add( (int)SystemAdmin.eSaImageCaptureFormatKinds.Hqa );
			options.Add( (int)SystemAdmin.eSaImageCaptureFormatKinds.Sqxga );
			options.Add( (int)SystemAdmin.eSaImageCaptureFormatKinds.Qxga );

			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.ImgCmnImageCompression))
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.ImgCmnImageCompression] = new ReadOnlyCollection<int>( options );
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.ImgCmnImageCompression, new ReadOnlyCollection<int>( options ) );
			}

			options = new List<int>();
			// These two priorities are the only ones offered. Of the priority values,
			// AdjustProperties tests only for 1 when deciding whether ForNewScreen can be added.
			options.Add( (int)SystemAdmin.MpegTransmissionPriorityKinds.ImageQuality );
			options.Add( (int)SystemAdmin.MpegTransmissionPriorityKinds.FrameRate );

			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegTransmissionPriority] = new ReadOnlyCollection<int>( options );
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegTransmissionPriority, new ReadOnlyCollection<int>( options ) );
			}

			options = new List<int>();
			// The video encoding format offers the default encoding and the simple profile.
			options.Add( (int)SystemAdmin.eSaMpegEncodingType.EncodingDefault );
			options.Add( (int)SystemAdmin.eSaMpegEncodingType.EncodingSimpleProfile );

			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegVideoEncodingFormat) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegVideoEncodingFormat] = new ReadOnlyCollection<int>( options );
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegVideoEncodingFormat, new ReadOnlyCollection<int>( options ) );
			}

			options = new List<int>();
			// Eight frame rates, from 2 to 30, are offered for stream 1. Stream 2 gets this same
			// list through the frame rate copy further down.
			options.Add( (int)SystemAdmin.MpegFrameRateKinds.framerate2 );
			options.Add( (int)SystemAdmin.MpegFrameRateKinds.framerate3 );
			options.Add( (int)SystemAdmin.MpegFrameRateKinds.framerate5 );
			options.Add( (int)SystemAdmin.MpegFrameRateKinds.framerate8 );
			options.Add( (int)SystemAdmin.MpegFrameRateKinds.framerate10 );
			options.Add( (int)SystemAdmin.MpegFrameRateKinds.framerate15 );
			options.Add( (int)SystemAdmin.MpegFrameRateKinds.framerate20 );
			options.Add( (int)SystemAdmin.MpegFrameRateKinds.framerate30 );

			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegFramerate] = new ReadOnlyCollection<int>( options );
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegFramerate, new ReadOnlyCollection<int>( options ) );
			}

			options = new List<int>();
			// This is the eleven-entry stream 1 bandwidth list used before any adjustment.
			// AdjustProperties replaces it when its inputs are supported and set.
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth64Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth96Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth128Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth256Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth384KbpsLine );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth512KbpsLine );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth768Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1024KbpsLine );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1500KbpsLine );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_VGA_30_FPS );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_720x480_30_FPS );

			// Unlike the other keys, this one is written through the indexer directly, with no
			// ContainsKey test.
			m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>( options );

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegSend2) )
			{
				// The stream 2 key receives whatever list the stream 1 key holds at this point, so
				// the stream 1 entry must already be present from the base call. A later
				// replacement of the stream 1 entry does not change what is stored under the
				// stream 2 key.
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegSend2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegSend];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegSend2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegSend] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2) )
			{
				// The InternetMode2 choices are taken from stream 1's. AdjustProperties reads the
				// InternetMode2 value to pick the stream 2 delivery list.
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegInternetMode2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegInternetMode];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegInternetMode2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegInternetMode] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution2) )
			{
				// The MpegResolution2 list is taken from the stream 1 list as it stands now.
				// AdjustProperties later rebuilds only MpegResolution, so the two lists can differ
				// after an adjustment.
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegResolution2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegResolution];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegResolution2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegResolution] );
			}
			// The stream 2 bandwidth list starts as the eleven standard rates plus ForNewScreen,
			// twelve entries in all. AdjustProperties can later rebuild it with eleven or twelve
			// entries.
			options = new List<int>();
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth64Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth96Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth128Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth256Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth384KbpsLine );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth512KbpsLine );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth768Kbps );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1024KbpsLine );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.fmpeg4fBandwidth1500KbpsLine );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_VGA_30_FPS );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.NTSC_720x480_30_FPS );
			options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.mmpeg4mBandwidthForNewScreen );

			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>( options );
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>( options ) );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegQuality2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegQuality2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegQuality];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegQuality2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegQuality] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegTransmissionPriority2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegTransmissionPriority];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegTransmissionPriority2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegTransmissionPriority] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegFramerate2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegFramerate2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegFramerate];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegFramerate2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegFramerate] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegRefreshCycle2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegRefreshCycle];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegRefreshCycle2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegRefreshCycle] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2) )
			{
				// The delivery choices copied here hold only until AdjustProperties builds a
				// separate stream 2 list from MpegInternetMode2.
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegDeliveryType2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegDeliveryType];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegDeliveryType2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegDeliveryType] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegUnicastImagePort2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegUnicastImagePort];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegUnicastImagePort2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegUnicastImagePort] );
			}
			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegUnicastAudioPort2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegUnicastAudioPort];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegUnicastAudioPort2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegUnicastAudioPort] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastAddr2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastAddr];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegMulticastAddr2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastAddr] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastPort2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastPort];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegMulticastPort2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastPort] );
			}

			//copy設定....未使用
			if ( m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastTtl2] = m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastTtl];
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.MpegMulticastTtl2, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.MpegMulticastTtl] );
			}
			// VMD sensitivity has fifteen choices: OffVmdSW355 followed by OnSW355_1 through
			// OnSW355_14.
			options = new List<int>();
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OffVmdSW355);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_1);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_2);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_3);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_4);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_5);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_6);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_7);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_8);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_9);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_10);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_11);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_12);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_13);
			options.Add((int)SystemAdmin.eSaDetectSensitiveKinds.OnSW355_14);

			if ( mode == m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>( options );
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>( options ) );
			}

			options = new List<int>();
			// Audio sensitivity offers six levels, from off to ultra high.
			options.Add((int)SystemAdmin.eSaAudioSensKinds.eAudioOff);
			options.Add((int)SystemAdmin.eSaAudioSensKinds.eAudioLow);
			options.Add((int)SystemAdmin.eSaAudioSensKinds.eAudioMid);
			options.Add((int)SystemAdmin.eSaAudioSensKinds.eAudioUp);
			options.Add((int)SystemAdmin.eSaAudioSensKinds.eAudioHigh);
			options.Add((int)SystemAdmin.eSaAudioSensKinds.eAudioUltraHigh);

			if ( mode == m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AudioSens) )
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][ PropCamera.w.AudioSens] = new ReadOnlyCollection<int>( options );
			}
			else
			{
				m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.AudioSens, new ReadOnlyCollection<int>( options ) );
			}
		}
		#endregion	//AdjustPropertys
		// -----------------------------------------------------------------+
		#region Log event

		#endregion
		// -----------------------------------------------------------------+
		#endregion
		// -----------------------------------------------------------------+
		#region Private methods

		#region CreatePropertyAttributeTable

		protected override void CreatePropertyAttributeTable()
		{
			// The base table is built first. Only the AlarmVmdArea attribute is then replaced or
			// added here.
			base.CreatePropertyAttributeTable();
			DevicePropertyAttribute dAttr;
			Point wA1 = new Point(0, 0);
			// These are the same corners Initialize uses for the default VMD area, so the default
			// area matches these bounds.
			Point wA2 = new Point(639, 479);
			// The attribute receives new Points built from the corner coordinates, with the
			// ClassVmdArea attribute class.
			dAttr = new DevicePropertyAttribute(
					DevicePropertyAttribute.Attributes.ClassVmdArea,
					new Point(wA1.X, wA1.Y),
					new Point(wA2.X, wA2.Y));
			// Replace the entry if the key exists, otherwise add it, so running this more than
			// once leaves a single AlarmVmdArea entry.
			if ( m_PropertyAttributeHash.ContainsKey((int)PropCamera.p.AlarmVmdArea ) )
			{
				m_PropertyAttributeHash[(int)PropCamera.p.AlarmVmdArea] = dAttr;
			}
			else
			{
				m_PropertyAttributeHash.Add((int)PropCamera.p.AlarmVmdArea, dAttr);
			}
		}

		#endregion
		#region LogEvent

		#endregion
		#endregion
	}
}
