/*
 * Supplies the settings model for camera model number 55. It writes default property values,
 * narrows each property's selectable options according to the values of other properties, and
 * exposes fixed tables of integer pairs that are looked up by a running counter. Initialize writes
 * its defaults over the base class's, then calls AdjustProperties and CamEvrAddrSizeSet. The
 * rebuilt option lists live in the inherited m_OptionsByModel map under the key for model 55, and
 * a dependent value is pulled back to a default when it falls outside a rebuilt list. The five
 * tables are static, so every instance shares the set written by the latest Initialize call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// Each override calls its base method first, so the base entries exist before this class
	/// replaces them or adds its own.
	/// </summary>
	public class PropCameraSC384 : PropCameraNP502Latest
	{
		/// <summary>
		/// Fixed at 55 whatever is assigned, because the setter discards its value. ModelNo, and
		/// with it the (SystemAdmin.ModelCamera)55 key used to index m_OptionsByModel, never
		/// changes, even when Initialize receives a different modelNo.
		/// </summary>
		public override int ModelNo
		{
			get
			{
				return 55;
			}
			set
			{
			}
		}

		/// <summary>
		/// The integer argument is ignored; both constructors leave all setup to the base
		/// constructor and to a later Initialize call.
		/// </summary>
		public PropCameraSC384(int c)
		{
		}

		public PropCameraSC384()
		{
		}

		/// <summary>
		/// Must run before CamEvrAddrSizeGet, because this is the path that fills the static tables
		/// through CamEvrAddrSizeSet.
		/// </summary>
		public override void Initialize(int modelNo)
		{
			// Base defaults are applied first, so the values below overwrite them rather than
			// being overwritten by them.
			base.Initialize(modelNo);
			// m_bInitialized stays false while the defaults are written and is set back to true
			// only after the last SetValue, just before AdjustProperties runs.
			this.m_bInitialized = false;
			base.SetValue(21, 0);
			base.SetValue(19, 2);
			// First-stream encoding settings sit at keys 26 to 32, with the bandwidth starting at
			// SA_COM_MPEG_BRATE_4M.
			base.SetValue(26, SystemAdmin.eSaMpeg4MaxBitRateKinds.SA_COM_MPEG_BRATE_4M);
			base.SetValue(29, SystemAdmin.MpegTransmissionPriorityKinds.MPEG_TRANSMISSION_PRIORITY_BALANCED);
			base.SetValue(30, SystemAdmin.MpegFrameRateKinds.ACE_CMD_MPEG_FRAME_RATE_30);
			base.SetValue(28, SystemAdmin.eSaImageQualityKinds.SA_IMAGE_STANDARD);
			base.SetValue(31, SystemAdmin.eSaMpegRefreshCycles.CAM_MPEG_REFRESH_2);
			base.SetValue(32, SystemAdmin.eSaMpegDeliveryTypes.SA_MPEG_DELIVERY_TYPE_HTTP);
			base.SetValue(34, 32004);
			base.SetValue(35, 33004);
			// The address is built from a dotted-quad string that ConvertIp.ToByteArray turns into
			// bytes; the second stream's address at key 50 differs only in the last octet.
			base.SetValue(36, new global::System.Net.IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
			base.SetValue(37, 37004);
			base.SetValue(38, 16);
			// Keys 40 and 39 take SA_OFF and SA_ON. Key 40 is also the controlling value that
			// AdjustProperties reads to choose the MpegDeliveryType2 options.
			base.SetValue(40, SystemAdmin.eSaOnOffKinds.SA_OFF);
			base.SetValue(39, SystemAdmin.eSaOnOffKinds.SA_ON);
			base.SetValue(41, SystemAdmin.eSaImageCaptureSizeKinds.SA_IMAGE_CAPTURE_SIZE_320);
			// The second-stream block mirrors the first with the same kinds of values, but its
			// bandwidth at key 42 starts at SA_COM_MPEG_BRATE_2M rather than 4M.
			base.SetValue(42, SystemAdmin.eSaMpeg4MaxBitRateKinds.SA_COM_MPEG_BRATE_2M);
			base.SetValue(41, SystemAdmin.eSaImageCaptureSizeKinds.SA_IMAGE_CAPTURE_SIZE_320);
			base.SetValue(44, SystemAdmin.MpegTransmissionPriorityKinds.MPEG_TRANSMISSION_PRIORITY_BALANCED);
			base.SetValue(45, SystemAdmin.MpegFrameRateKinds.ACE_CMD_MPEG_FRAME_RATE_30);
			base.SetValue(43, SystemAdmin.eSaImageQualityKinds.SA_IMAGE_STANDARD);
			base.SetValue(46, SystemAdmin.eSaMpegRefreshCycles.CAM_MPEG_REFRESH_2);
			base.SetValue(47, SystemAdmin.eSaMpegDeliveryTypes.SA_MPEG_DELIVERY_TYPE_HTTP);
			base.SetValue(48, 32004);
			base.SetValue(49, 33004);
			base.SetValue(50, new global::System.Net.IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
			base.SetValue(51, 37004);
			base.SetValue(52, 16);
			// With key 22 at 0, AdjustProperties offers three MpegResolution choices {0,1,2}
			// instead of two. This value is also one half of the condition that narrows the
			// first-stream bandwidth list.
			base.SetValue(22, 0);
			// The three-argument SetValue writes element 0 of an indexed property. The area spans
			// the same corners that CreatePropertyAttributeTable registers for key 63.
			base.SetValue(63, 0, new AlarmVmdArea(new global::System.Drawing.Point(0, 0), new global::System.Drawing.Point(639, 479)));
			base.SetValue(61, 0, SystemAdmin.eSaDetectSensitiveKinds.SA_DETECT_SENS_3);
			this.m_bInitialized = true;
			// Runs after m_bInitialized is true, so the option lists are rebuilt from the defaults
			// just written.
			this.AdjustProperties();
			// Rewrites the static tables on every Initialize, replacing whatever any other
			// instance stored there.
			this.CamEvrAddrSizeSet();
		}

		/// <summary>
		/// Rebuilds six option lists from the current values of controlling properties, then pulls
		/// any dependent value that fails IsValidPropertyValue back to a fixed default. A block
		/// runs only when its keys are supported and its controlling value is not null. Each new
		/// list is stored before the dependent value is checked. The parameter is only passed on to
		/// the base method.
		/// </summary>
		public override void AdjustProperties(int adjustTriggerPropertyType)
		{
			// flag is always true, so each flag == test below reduces to the boolean on its other
			// side.
			bool flag = true;
			base.AdjustProperties(adjustTriggerPropertyType);
			try
			{
				List<int> list;
				// This test uses the two-argument IsSupportProperty with ModelNo for key 19, while
				// the other blocks use the one-argument base form. Key 21 at 0 gives
				// JpegResolution {0,1,2}; any other value gives {1,2,3}. Example: the default 19 =
				// 2 passes either list, but a 0 left in key 19 after key 21 turns nonzero is
				// replaced by SA_IMAGE_CAPTURE_SIZE_640.
				if (flag == this.IsSupportProperty(this.ModelNo, 19) && flag == base.IsSupportProperty(21))
				{
					object value = this.GetValue(21);
					if (null != value)
					{
						list = new List<int>();
						if (0 == (int)value)
						{
							list.Add(0);
							list.Add(1);
							list.Add(2);
						}
						else
						{
							list.Add(1);
							list.Add(2);
							list.Add(3);
						}
						// Replaces an existing entry or adds a new one, so the block works whether
						// or not the base class already created JpegResolution.
						if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegResolution))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegResolution] = new ReadOnlyCollection<int>(list);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(list));
						}
						object value2 = this.GetValue(19);
						if (null != value2 && !base.IsValidPropertyValue(19, (int)value2))
						{
							this.SetValue(19, SystemAdmin.eSaImageCaptureSizeKinds.SA_IMAGE_CAPTURE_SIZE_640);
						}
					}
				}
				// Key 22 at 0 allows MpegResolution {0,1,2}, otherwise {0,1}. A 2 in key 27 under
				// the shorter list is then reset to SA_IMAGE_CAPTURE_SIZE_320.
				if (flag == base.IsSupportProperty(27) && flag == base.IsSupportProperty(22))
				{
					object value3 = this.GetValue(22);
					if (null != value3)
					{
						list = new List<int>();
						if (0 == (int)value3)
						{
							list.Add(0);
							list.Add(1);
							list.Add(2);
						}
						else
						{
							list.Add(0);
							list.Add(1);
						}
						if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution] = new ReadOnlyCollection<int>(list);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(list));
						}
						object value4 = this.GetValue(27);
						if (null != value4 && !base.IsValidPropertyValue(27, (int)value4))
						{
							this.SetValue(27, SystemAdmin.eSaImageCaptureSizeKinds.SA_IMAGE_CAPTURE_SIZE_320);
						}
					}
				}
				// Key 24 at 0 allows MpegDeliveryType {0,1,2}; any other value leaves only {0}.
				// Key 32 falls back to SA_MPEG_DELIVERY_TYPE_HTTP when its value is outside the
				// list.
				if (flag == base.IsSupportProperty(32) && flag == base.IsSupportProperty(24))
				{
					object value5 = this.GetValue(24);
					if (null != value5)
					{
						list = new List<int>();
						if (0 == (int)value5)
						{
							list.Add(0);
							list.Add(1);
							list.Add(2);
						}
						else
						{
							list.Add(0);
						}
						if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>(list);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(list));
						}
						object value6 = this.GetValue(32);
						if (null != value6 && !base.IsValidPropertyValue(32, (int)value6))
						{
							this.SetValue(32, SystemAdmin.eSaMpegDeliveryTypes.SA_MPEG_DELIVERY_TYPE_HTTP);
						}
					}
				}
				// This is the second-stream counterpart: key 40 decides the MpegDeliveryType2 list
				// the same way, and key 47 falls back to HTTP. Storing a new list here replaces
				// the collection that CreatePropertyOptions had shared with MpegDeliveryType.
				if (flag == base.IsSupportProperty(47) && flag == base.IsSupportProperty(40))
				{
					object value7 = this.GetValue(40);
					if (null != value7)
					{
						list = new List<int>();
						if (0 == (int)value7)
						{
							list.Add(0);
							list.Add(1);
							list.Add(2);
						}
						else
						{
							list.Add(0);
						}
						if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType2] = new ReadOnlyCollection<int>(list);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType2, new ReadOnlyCollection<int>(list));
						}
						object value8 = this.GetValue(47);
						if (null != value8 && !base.IsValidPropertyValue(47, (int)value8))
						{
							this.SetValue(47, SystemAdmin.eSaMpegDeliveryTypes.SA_MPEG_DELIVERY_TYPE_HTTP);
						}
					}
				}
				// The first-stream bandwidth at key 26 depends on three values. Keys 22 and 27
				// pick the base list, and key 29 decides whether 16 may be added.
				if (flag == base.IsSupportProperty(26) && flag == base.IsSupportProperty(22) && flag == base.IsSupportProperty(27) && flag == base.IsSupportProperty(29))
				{
					object value9 = this.GetValue(22);
					object value10 = this.GetValue(27);
					object value11 = this.GetValue(29);
					if (null != value9 && null != value10 && null != value11)
					{
						list = new List<int>();
						// Only the combination 22 = 0 and 27 = 2 drops 0 and 1 and adds 14, giving
						// {2,...,10,14}. Every other combination gives {0,...,10}.
						if (0 == (int)value9 && 2 == (int)value10)
						{
							list = new List<int>();
							list.Add(2);
							list.Add(3);
							list.Add(4);
							list.Add(5);
							list.Add(6);
							list.Add(7);
							list.Add(8);
							list.Add(9);
							list.Add(10);
							list.Add(14);
						}
						else
						{
							list = new List<int>();
							list.Add(0);
							list.Add(1);
							list.Add(2);
							list.Add(3);
							list.Add(4);
							list.Add(5);
							list.Add(6);
							list.Add(7);
							list.Add(8);
							list.Add(9);
							list.Add(10);
						}
						// 16 is offered only when key 29 is 1 and the second-stream bandwidth at
						// key 42 is null or not 16, so neither stream is offered 16 while the
						// other holds it. Example: 22 = 0, 27 = 2, 29 = 1 and 42 = 16 give
						// {2,...,10,14} without 16, and a 16 in key 26 is then reset to
						// SA_COM_MPEG_BRATE_4M.
						if (1 == (int)value11)
						{
							object value12 = this.GetValue(42);
							if (null != value12)
							{
								if (16 != (int)value12)
								{
									list.Add(16);
								}
							}
							else
							{
								list.Add(16);
							}
						}
						if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(list);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(list));
						}
						object value13 = this.GetValue(26);
						if (null != value13 && !base.IsValidPropertyValue(26, (int)value13))
						{
							this.SetValue(26, SystemAdmin.eSaMpeg4MaxBitRateKinds.SA_COM_MPEG_BRATE_4M);
						}
					}
				}
				// The second-stream bandwidth at key 42 always starts from {0,...,10}; key 44 at 1
				// adds 16 unless key 26 already holds 16. The block above read key 42 before this
				// block may reset it, so such a reset does not reach MpegBandwidth until the next
				// call.
				if (flag == base.IsSupportProperty(42) && flag == base.IsSupportProperty(44))
				{
					object value14 = this.GetValue(44);
					if (null != value14)
					{
						list = new List<int>();
						list.Add(0);
						list.Add(1);
						list.Add(2);
						list.Add(3);
						list.Add(4);
						list.Add(5);
						list.Add(6);
						list.Add(7);
						list.Add(8);
						list.Add(9);
						list.Add(10);
						if (1 == (int)value14)
						{
							object value15 = this.GetValue(26);
							if (null != value15)
							{
								if (16 != (int)value15)
								{
									list.Add(16);
								}
							}
							else
							{
								list.Add(16);
							}
						}
						if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(list);
						}
						else
						{
							this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(list));
						}
						object value16 = this.GetValue(42);
						if (null != value16 && !base.IsValidPropertyValue(42, (int)value16))
						{
							this.SetValue(42, SystemAdmin.eSaMpeg4MaxBitRateKinds.SA_COM_MPEG_BRATE_2M);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// An exception inside the try skips the remaining blocks. It is written to
				// SharedInstance.AppLog when a log exists and is otherwise dropped, and the method
				// returns normally either way.
				if (null != SharedInstance.AppLog)
				{
					SharedInstance.AppLog.Write(ex.ToString());
				}
			}
		}

		/// <summary>
		/// Allocates new arrays for the five static tables. Each row holds three integers, of which
		/// CamEvrAddrSizeGet reads only the first two columns. These fields stay null until this
		/// method runs.
		/// </summary>
		public void CamEvrAddrSizeSet()
		{
			// 64 rows whose first column starts at 8704 and steps by 48, which equals the second
			// column. The last row is 8704 + 63 × 48 = 11728.
			PropCameraSC384.CAM_EVR_384_DAT = new int[,]
			{
				{
					8704,
					48,
					0
				},
				{
					8752,
					48,
					0
				},
				{
					8800,
					48,
					0
				},
				{
					8848,
					48,
					0
				},
				{
					8896,
					48,
					0
				},
				{
					8944,
					48,
					0
				},
				{
					8992,
					48,
					0
				},
				{
					9040,
					48,
					0
				},
				{
					9088,
					48,
					0
				},
				{
					9136,
					48,
					0
				},
				{
					9184,
					48,
					0
				},
				{
					9232,
					48,
					0
				},
				{
					9280,
					48,
					0
				},
				{
					9328,
					48,
					0
				},
				{
					9376,
					48,
					0
				},
				{
					9424,
					48,
					0
				},
				{
					9472,
					48,
					0
				},
				{
					9520,
					48,
					0
				},
				{
					9568,
					48,
					0
				},
				{
					9616,
					48,
					0
				},
				{
					9664,
					48,
					0
				},
				{
					9712,
					48,
					0
				},
				{
					9760,
					48,
					0
				},
				{
					9808,
					48,
					0
				},
				{
					9856,
					48,
					0
				},
				{
					9904,
					48,
					0
				},
				{
					9952,
					48,
					0
				},
				{
					10000,
					48,
					0
				},
				{
					10048,
					48,
					0
				},
				{
					10096,
					48,
					0
				},
				{
					10144,
					48,
					0
				},
				{
					10192,
					48,
					0
				},
				{
					10240,
					48,
					0
				},
				{
					10288,
					48,
					0
				},
				{
					10336,
					48,
					0
				},
				{
					10384,
					48,
					0
				},
				{
					10432,
					48,
					0
				},
				{
					10480,
					48,
					0
				},
				{
					10528,
					48,
					0
				},
				{
					10576,
					48,
					0
				},
				{
					10624,
					48,
					0
				},
				{
					10672,
					48,
					0
				},
				{
					10720,
					48,
					0
				},
				{
					10768,
					48,
					0
				},
				{
					10816,
					48,
					0
				},
				{
					10864,
					48,
					0
				},
				{
					10912,
					48,
					0
				},
				{
					10960,
					48,
					0
				},
				{
					11008,
					48,
					0
				},
				{
					11056,
					48,
					0
				},
				{
					11104,
					48,
					0
				},
				{
					11152,
					48,
					0
				},
				{
					11200,
					48,
					0
				},
				{
					11248,
					48,
					0
				},
				{
					11296,
					48,
					0
				},
				{
					11344,
					48,
					0
				},
				{
					11392,
					48,
					0
				},
				{
					11440,
					48,
					0
				},
				{
					11488,
					48,
					0
				},
				{
					11536,
					48,
					0
				},
				{
					11584,
					48,
					0
				},
				{
					11632,
					48,
					0
				},
				{
					11680,
					48,
					0
				},
				{
					11728,
					48,
					0
				}
			};
			// 64 more rows continue the same step. 11776 is 11728 + 48, and the table ends at
			// 11776 + 63 × 48 = 14800.
			PropCameraSC384.CAM_VMD_384_DAT = new int[,]
			{
				{
					11776,
					48,
					0
				},
				{
					11824,
					48,
					0
				},
				{
					11872,
					48,
					0
				},
				{
					11920,
					48,
					0
				},
				{
					11968,
					48,
					0
				},
				{
					12016,
					48,
					0
				},
				{
					12064,
					48,
					0
				},
				{
					12112,
					48,
					0
				},
				{
					12160,
					48,
					0
				},
				{
					12208,
					48,
					0
				},
				{
					12256,
					48,
					0
				},
				{
					12304,
					48,
					0
				},
				{
					12352,
					48,
					0
				},
				{
					12400,
					48,
					0
				},
				{
					12448,
					48,
					0
				},
				{
					12496,
					48,
					0
				},
				{
					12544,
					48,
					0
				},
				{
					12592,
					48,
					0
				},
				{
					12640,
					48,
					0
				},
				{
					12688,
					48,
					0
				},
				{
					12736,
					48,
					0
				},
				{
					12784,
					48,
					0
				},
				{
					12832,
					48,
					0
				},
				{
					12880,
					48,
					0
				},
				{
					12928,
					48,
					0
				},
				{
					12976,
					48,
					0
				},
				{
					13024,
					48,
					0
				},
				{
					13072,
					48,
					0
				},
				{
					13120,
					48,
					0
				},
				{
					13168,
					48,
					0
				},
				{
					13216,
					48,
					0
				},
				{
					13264,
					48,
					0
				},
				{
					13312,
					48,
					0
				},
				{
					13360,
					48,
					0
				},
				{
					13408,
					48,
					0
				},
				{
					13456,
					48,
					0
				},
				{
					13504,
					48,
					0
				},
				{
					13552,
					48,
					0
				},
				{
					13600,
					48,
					0
				},
				{
					13648,
					48,
					0
				},
				{
					13696,
					48,
					0
				},
				{
					13744,
					48,
					0
				},
				{
					13792,
					48,
					0
				},
				{
					13840,
					48,
					0
				},
				{
					13888,
					48,
					0
				},
				{
					13936,
					48,
					0
				},
				{
					13984,
					48,
					0
				},
				{
					14032,
					48,
					0
				},
				{
					14080,
					48,
					0
				},
				{
					14128,
					48,
					0
				},
				{
					14176,
					48,
					0
				},
				{
					14224,
					48,
					0
				},
				{
					14272,
					48,
					0
				},
				{
					14320,
					48,
					0
				},
				{
					14368,
					48,
					0
				},
				{
					14416,
					48,
					0
				},
				{
					14464,
					48,
					0
				},
				{
					14512,
					48,
					0
				},
				{
					14560,
					48,
					0
				},
				{
					14608,
					48,
					0
				},
				{
					14656,
					48,
					0
				},
				{
					14704,
					48,
					0
				},
				{
					14752,
					48,
					0
				},
				{
					14800,
					48,
					0
				}
			};
			// Ten rows of unequal sizes: one of size 2, one of size 8, then eight of size 18. The
			// eight start at 7688 = 7680 + 8 and step by 18 to 7814.
			PropCameraSC384.CAM_PRIVACY_384_DAT = new int[,]
			{
				{
					576,
					2,
					0
				},
				{
					7680,
					8,
					0
				},
				{
					7688,
					18,
					0
				},
				{
					7706,
					18,
					0
				},
				{
					7724,
					18,
					0
				},
				{
					7742,
					18,
					0
				},
				{
					7760,
					18,
					0
				},
				{
					7778,
					18,
					0
				},
				{
					7796,
					18,
					0
				},
				{
					7814,
					18,
					0
				}
			};
			// Single-row tables, each answering exactly one counter value in CamEvrAddrSizeGet.
			PropCameraSC384.CAM_PRISET_384_DAT = new int[,]
			{
				{
					644,
					8,
					0
				}
			};
			PropCameraSC384.CAM_AUTOPAN_384_DAT = new int[,]
			{
				{
					630,
					14,
					0
				}
			};
		}

		/// <summary>
		/// Maps a counter from 0 to 139 onto the tables in order: 0–63 EVR, 64–127 VMD, 128–137
		/// privacy, 138 the preset row and 139 the autopan row. For a valid counter it passes the
		/// row's first column to Addr and its second column to Size through SaCamStdafx2.__hex_box,
		/// then returns true. At 140 or more it returns false and leaves both strings unchanged.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CamEvrAddrSizeGet(int GetCamEvrProcCnt, ref string Addr, ref string Size)
		{
			bool result;
			// A negative counter also lands in this branch, and the array access then throws
			// IndexOutOfRangeException. A call made before CamEvrAddrSizeSet has run meets null
			// tables.
			if (GetCamEvrProcCnt < 64)
			{
				// The first column is narrowed to short and the second to sbyte before being
				// passed on. Every shown first-column value is at most 14800 and every
				// second-column value at most 48, so both fit without wrapping.
				Addr = SaCamStdafx2.__hex_box((short)PropCameraSC384.CAM_EVR_384_DAT[GetCamEvrProcCnt, 0]);
				Size = SaCamStdafx2.__hex_box((sbyte)PropCameraSC384.CAM_EVR_384_DAT[GetCamEvrProcCnt, 1]);
			}
			else if (GetCamEvrProcCnt < 128)
			{
				// Subtracting the range start turns the counter into a row index. Example: 70 − 64
				// = 6 selects VMD row 11776 + 6 × 48 = 12064, whose size is 48.
				int num = GetCamEvrProcCnt - 64;
				Addr = SaCamStdafx2.__hex_box((short)PropCameraSC384.CAM_VMD_384_DAT[num, 0]);
				Size = SaCamStdafx2.__hex_box((sbyte)PropCameraSC384.CAM_VMD_384_DAT[num, 1]);
			}
			else if (GetCamEvrProcCnt < 138)
			{
				int num2 = GetCamEvrProcCnt - 128;
				Addr = SaCamStdafx2.__hex_box((short)PropCameraSC384.CAM_PRIVACY_384_DAT[num2, 0]);
				Size = SaCamStdafx2.__hex_box((sbyte)PropCameraSC384.CAM_PRIVACY_384_DAT[num2, 1]);
			}
			else if (GetCamEvrProcCnt < 139)
			{
				int num3 = GetCamEvrProcCnt - 138;
				Addr = SaCamStdafx2.__hex_box((short)PropCameraSC384.CAM_PRISET_384_DAT[num3, 0]);
				Size = SaCamStdafx2.__hex_box((sbyte)PropCameraSC384.CAM_PRISET_384_DAT[num3, 1]);
			}
			else
			{
				// Reaching this point means the counter is at least 139, so 139 itself is the only
				// valid autopan row.
				if (GetCamEvrProcCnt >= 140)
				{
					result = false;
					return result;
				}
				int num4 = GetCamEvrProcCnt - 139;
				Addr = SaCamStdafx2.__hex_box((short)PropCameraSC384.CAM_AUTOPAN_384_DAT[num4, 0]);
				Size = SaCamStdafx2.__hex_box((sbyte)PropCameraSC384.CAM_AUTOPAN_384_DAT[num4, 1]);
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Runs the base version first, then replaces or adds option lists for model 55. Several
		/// second-stream entries receive the first-stream collection object itself rather than a
		/// new list, so they offer exactly what the first-stream entry held at that moment.
		/// </summary>
		protected override void CreatePropertyOptions()
		{
			bool flag = true;
			base.CreatePropertyOptions();
			List<int> list = new List<int>();
			list.Add(0);
			list.Add(1);
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegImageCaptureMode))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegImageCaptureMode] = new ReadOnlyCollection<int>(list);
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.JpegImageCaptureMode, new ReadOnlyCollection<int>(list));
			}
			// Image compression skips 1, giving {0,2,3,4,5}.
			List<int> list2 = new List<int>();
			list2.Add(0);
			list2.Add(2);
			list2.Add(3);
			list2.Add(4);
			list2.Add(5);
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.ImgCmnImageCompression))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.ImgCmnImageCompression] = new ReadOnlyCollection<int>(list2);
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.ImgCmnImageCompression, new ReadOnlyCollection<int>(list2));
			}
			// MpegTransmissionPriority is set before MpegTransmissionPriority2 is pointed at it
			// below, so the second stream takes this {0,1} list rather than the base one.
			List<int> list3 = new List<int>();
			list3.Add(0);
			list3.Add(1);
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority] = new ReadOnlyCollection<int>(list3);
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegTransmissionPriority, new ReadOnlyCollection<int>(list3));
			}
			List<int> list4 = new List<int>();
			list4.Add(0);
			list4.Add(1);
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegVideoEncodingFormat))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegVideoEncodingFormat] = new ReadOnlyCollection<int>(list4);
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegVideoEncodingFormat, new ReadOnlyCollection<int>(list4));
			}
			// MpegFramerate is {0,...,7}. It is written before MpegFramerate2 is pointed at it, so
			// the second stream picks up this list.
			List<int> list5 = new List<int>();
			list5.Add(0);
			list5.Add(1);
			list5.Add(2);
			list5.Add(3);
			list5.Add(4);
			list5.Add(5);
			list5.Add(6);
			list5.Add(7);
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate] = new ReadOnlyCollection<int>(list5);
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegFramerate, new ReadOnlyCollection<int>(list5));
			}
			List<int> list6 = new List<int>();
			list6.Add(0);
			list6.Add(1);
			list6.Add(2);
			list6.Add(3);
			list6.Add(4);
			list6.Add(5);
			list6.Add(6);
			list6.Add(7);
			list6.Add(8);
			list6.Add(9);
			list6.Add(10);
			// This {0,...,10} list is later replaced by AdjustProperties with one that depends on
			// keys 22, 27 and 29.
			this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(list6);
			// MpegSend and the other first-stream entries read from here on are fetched with the
			// indexer. They rely on base.CreatePropertyOptions, or earlier lines of this method,
			// having created them.
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegSend2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegSend2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegInternetMode2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegInternetMode];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegInternetMode2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegInternetMode]);
			}
			// MpegResolution2 shares the MpegResolution collection as it stands now.
			// AdjustProperties later replaces MpegResolution but never MpegResolution2, so the
			// second stream keeps this earlier list.
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegResolution2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution]);
			}
			// MpegBandwidth2 starts with 16 included, {0,...,10,16}. AdjustProperties removes 16
			// when key 44 is not 1 or when key 26 holds 16.
			List<int> list7 = new List<int>();
			list7.Add(0);
			list7.Add(1);
			list7.Add(2);
			list7.Add(3);
			list7.Add(4);
			list7.Add(5);
			list7.Add(6);
			list7.Add(7);
			list7.Add(8);
			list7.Add(9);
			list7.Add(10);
			list7.Add(16);
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(list7);
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(list7));
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegQuality2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegQuality2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegTransmissionPriority2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegFramerate2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegFramerate2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegRefreshCycle2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle]);
			}
			// MpegDeliveryType2 shares MpegDeliveryType only until AdjustProperties stores a
			// separate list for each.
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegUnicastImagePort2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegUnicastAudioPort2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastAddr2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastPort2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort]);
			}
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl2] = this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl];
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastTtl2, this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl]);
			}
			// Detection sensitivity options run from 0 to 14, fifteen values in all.
			List<int> list8 = new List<int>();
			list8.Add(0);
			list8.Add(1);
			list8.Add(2);
			list8.Add(3);
			list8.Add(4);
			list8.Add(5);
			list8.Add(6);
			list8.Add(7);
			list8.Add(8);
			list8.Add(9);
			list8.Add(10);
			list8.Add(11);
			list8.Add(12);
			list8.Add(13);
			list8.Add(14);
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>(list8);
			}
			else
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(list8));
			}
			// Audio sensitivity options are {0,...,5}. The early return below only skips the Add,
			// so both branches end the method.
			List<int> list9 = new List<int>();
			list9.Add(0);
			list9.Add(1);
			list9.Add(2);
			list9.Add(3);
			list9.Add(4);
			list9.Add(5);
			if (flag == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AudioSens))
			{
				this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AudioSens] = new ReadOnlyCollection<int>(list9);
				return;
			}
			this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(list9));
		}

		/// <summary>
		/// Runs the base table first, then sets key 63's attribute to a ClassVmdArea bounded by
		/// (0,0) and (639,479), replacing any base entry. These are the same corners as the default
		/// area that Initialize stores in element 0 of key 63.
		/// </summary>
		protected override void CreatePropertyAttributeTable()
		{
			bool flag = true;
			base.CreatePropertyAttributeTable();
			DevicePropertyAttribute value = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, new global::System.Drawing.Point(0, 0), new global::System.Drawing.Point(639, 479));
			if (flag == this.m_PropertyAttributeHash.ContainsKey(63))
			{
				this.m_PropertyAttributeHash[63] = value;
				return;
			}
			this.m_PropertyAttributeHash.Add(63, value);
		}

		/// <summary>
		/// The static constructor is empty, so the tables receive their arrays only from
		/// CamEvrAddrSizeSet.
		/// </summary>
		static PropCameraSC384()
		{
		}

		/// <summary>
		/// Static and so shared by every instance. CamEvrAddrSizeGet passes column 0 of a row to
		/// Addr and column 1 to Size.
		/// </summary>
		protected static int[,] CAM_EVR_384_DAT;

		protected static int[,] CAM_VMD_384_DAT;

		protected static int[,] CAM_PRIVACY_384_DAT;

		protected static int[,] CAM_PRISET_384_DAT;

		protected static int[,] CAM_AUTOPAN_384_DAT;
	}
}
