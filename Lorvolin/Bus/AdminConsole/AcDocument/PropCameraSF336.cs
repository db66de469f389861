/*
 * Describes one camera model's settings for the admin console. It fixes the model number at 52,
 * supplies default values, and builds this model's tables of allowed values. Initialize writes the
 * defaults while the m_bInitialized flag is lowered, then runs AdjustProperties. That pass narrows
 * several option lists according to other current values (JPEG capture mode, encoding format,
 * multicast address, internet mode, transmission priority) and resets any value that no longer
 * fits. CreatePropertyOptions fills the fixed option lists, and CreatePropertyAttributeTable sets
 * the motion-detection area bounds. Each overridden method calls its base first and then replaces
 * or adds entries, so what is written here wins for this model.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Collections.ObjectModel;

using DrawingPoint = System.Drawing.Point;

using Lorvolin.Bus.AdminConsole.AcCommon;


namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// プロパティのカメラ限界設定値クラス
    /// </summary>
    public class PropCameraSF336 : PropCameraNP502Latest
    {
        /// <summary>
        /// The getter always returns 52 and the setter discards its value. Every option-table
        /// access below casts this number to SystemAdmin.ModelCamera to select this model's inner
        /// table in m_OptionsByModel, so all writes in this class land in one per-model table.
        /// </summary>
        public override int ModelNo { get { return 52; } set { ; } }

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ（継承クラス用）
        /// </summary>
        public PropCameraSF336(int c) : base() { }

        /// <summary>
        /// コンストラクタ（デフォルト）
        /// </summary>
        public PropCameraSF336() : base() { }

        #endregion

        /// <summary>
        /// プロパティ値を初期化します
        /// </summary>
        public override void Initialize(int modelNo)
        {
            // baseの初期化処理
            base.Initialize(modelNo);

            m_bInitialized = false; //初期化中は、イベント発行しない

            // カメラ設定
            SetValue(PropCamera.eSetupProperty.JpegClientLimitTime, (int)1);

            // The JPEG capture mode set here is what AdjustProperties later reads to decide which
            // JPEG resolutions are allowed. With Progressive, VGA drops out of the list.
            SetValue(PropCamera.eSetupProperty.JpegImageCaptureMode, (int)SystemAdmin.eSaImageCaptureModeKinds.Progressive);
            // H264 here means the MpegResolution list built in AdjustProperties holds only QVGA
            // and QQVGA, and the MpegBandwidth list has no unlimited entry unless the
            // transmission-priority rule adds it.
            SetValue(PropCamera.eSetupProperty.MpegVideoEncodingFormat, (int)SystemAdmin.eSaMpegVideoEncodingFormatKinds.H264);
            // M3 is also the value AdjustProperties falls back to when the current stream-1
            // bandwidth is not in the rebuilt list, so this default already passes that check on
            // every list built there.
            SetValue(PropCamera.eSetupProperty.MpegBandwidth, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M3);
            // AdjustProperties reads this value as an int and adds the unlimited bandwidth option
            // only when it equals 1.
            SetValue(PropCamera.eSetupProperty.MpegTransmissionPriority, (int)SystemAdmin.MpegTransmissionPriorityKinds.FrameRate);
            SetValue(PropCamera.eSetupProperty.MpegFramerate, (int)SystemAdmin.MpegFrameRateKinds.FrameRate_30);
            SetValue(PropCamera.eSetupProperty.MpegQuality, (int)SystemAdmin.eSaImageQualityKinds.Quality5);
            SetValue(PropCamera.eSetupProperty.MpegRefreshCycle, (int)SystemAdmin.eSaMpegRefreshCycles.OneSecond);
            SetValue(PropCamera.eSetupProperty.MpegDeliveryType, (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast);
            // The stream-1 image and audio ports are plain integers with no option list of their
            // own. CreatePropertyOptions only copies whatever base entry exists for them to the
            // stream-2 keys.
            SetValue(PropCamera.eSetupProperty.MpegUnicastImagePort, 32004);
            SetValue(PropCamera.eSetupProperty.MpegUnicastAudioPort, 33004);
            // The address comes from CameraDefaultContracts as a string and is converted to bytes
            // for IPAddress. AdjustProperties offers Multicast and All delivery for stream 1 only
            // when SystemAdmin.IsEmpty reports this address as not empty.
            SetValue(PropCamera.eSetupProperty.MpegMulticastAddr, new IPAddress(ConvertIp.ToByteArray(CameraDefaultContracts.SystemAdmin.MpegMulticastAddr1)));
            SetValue(PropCamera.eSetupProperty.MpegMulticastPort, 37004);
            SetValue(PropCamera.eSetupProperty.MpegMulticastTtl, (int)16);

            // Stream-2 defaults start here. Unlike the stream-1 lines above, these values are
            // passed as the enum values themselves rather than cast to int.
            SetValue(PropCamera.eSetupProperty.MpegSend2, SystemAdmin.eSaOnOffKinds.Off);
            // With internet mode 2 On, AdjustProperties allows Unicast, Multicast and All for
            // MpegDeliveryType2. With any other value, only Unicast is allowed.
            SetValue(PropCamera.eSetupProperty.MpegInternetMode2, SystemAdmin.eSaOnOffKinds.On);
            SetValue(PropCamera.eSetupProperty.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.VGA);
            // M1 matches the fallback AdjustProperties uses for MpegBandwidth2, and it is in the
            // ten-entry list CreatePropertyOptions builds for that key.
            SetValue(PropCamera.eSetupProperty.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.M1);
            SetValue(PropCamera.eSetupProperty.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.VGA);
            SetValue(PropCamera.eSetupProperty.MpegTransmissionPriority2, SystemAdmin.MpegTransmissionPriorityKinds.FrameRate);
            SetValue(PropCamera.eSetupProperty.MpegFramerate2, SystemAdmin.MpegFrameRateKinds.FrameRate_30);
            SetValue(PropCamera.eSetupProperty.MpegQuality2, SystemAdmin.eSaImageQualityKinds.Quality5);
            SetValue(PropCamera.eSetupProperty.MpegRefreshCycle2, SystemAdmin.eSaMpegRefreshCycles.OneSecond);
            SetValue(PropCamera.eSetupProperty.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.Unicast);
            SetValue(PropCamera.eSetupProperty.MpegUnicastImagePort2, 32004);
            SetValue(PropCamera.eSetupProperty.MpegUnicastAudioPort2, 33004);
            SetValue(PropCamera.eSetupProperty.MpegMulticastAddr2, new IPAddress(ConvertIp.ToByteArray(CameraDefaultContracts.SystemAdmin.MpegMulticastAddr2))); //マルチキャストアドレス2暫定値
            SetValue(PropCamera.eSetupProperty.MpegMulticastPort2, 37004);
            SetValue(PropCamera.eSetupProperty.MpegMulticastTtl2, (int)16);

            // アラーム設定
            SetValue(PropCamera.eSetupProperty.AlarmVmdAreaCount, 0);
            // Inclusive corners (0,0) and (639,479) cover 640 by 480 points. The same pair is used
            // as the bounds of the VMD area attribute in CreatePropertyAttributeTable.
            DrawingPoint bottomRight = new DrawingPoint(639, 479);
            DrawingPoint topLeft = new DrawingPoint(0, 0);

            // Writes slot 0 of the indexed VMD area property, so the first area starts as the
            // whole bounded frame.
            SetValue(PropCamera.eSetupProperty.AlarmVmdAreaVmdArea, 0, new AlarmVmdArea(topLeft, bottomRight)); //初期値は左上(0,0) 右下(639,479)
            // Standard sensitivity for area slot 0. It is one of the fifteen entries
            // CreatePropertyOptions registers for AlarmVmdAreaDetectSensitive.
            SetValue(PropCamera.eSetupProperty.AlarmVmdAreaDetectSensitive, 0, SystemAdmin.eSaDetectSensitiveKinds.Standard);
           
            // Raised again only after every default above is in place. The adjustment pass on the
            // next line therefore runs with the flag already true.
            m_bInitialized = true;

            // Recomputes the dependent option lists from the defaults just written and replaces
            // any default that falls outside them. For example, MpegResolution is set to QVGA here
            // if it currently holds a size that is not allowed under H264.
            AdjustProperties();
        }

        /// <summary>
        /// このカメラモデルに合わせて、プロパティの各有効値を再調整する
        /// </summary>
        public override void AdjustProperties(int adjustTriggerPropertyType) 
        {
            // A constant true, so every update_ok == X test in this method is the same as testing
            // X itself.
            const bool update_ok = true;
            

            // The base pass runs first. The sections below then overwrite only the keys they
            // handle, so for those keys this model's rules win over whatever the base computed.
            base.AdjustProperties(adjustTriggerPropertyType);

            // Every section runs inside one try block. An exception in any section skips all later
            // sections, is not rethrown, and is logged only when SharedInstance.AppLog is
            // available.
            try
            {
                #region JpegResolution
                // The resolution list is rebuilt only when the model supports JpegResolution and
                // the capture mode it depends on is supported as well. Otherwise the existing list
                // is left as is.
                if (update_ok == this.IsSupportProperty(ModelNo, PropCamera.eSetupProperty.JpegResolution) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.JpegImageCaptureMode))
                {
                    // A null capture mode skips the whole section, leaving both the stored list
                    // and the current resolution untouched.
                    object jpegCaptureMode = this.GetValue(PropCamera.eSetupProperty.JpegImageCaptureMode);
                    if (null != jpegCaptureMode)
                    {
                        List<int> validList = new List<int>();
                        // Interlace allows VGA, QVGA and QQVGA. Any other mode, such as the
                        // Progressive default, allows QVGA, QQVGA and WQVGA instead. VGA and WQVGA
                        // are therefore never allowed together.
                        if ((int)SystemAdmin.eSaImageCaptureModeKinds.Interlace == (int)jpegCaptureMode)
                        {
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.VGA);
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.QVGA);
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.QQVGA);
                        }
                        else
                        {
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.QVGA);
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.QQVGA);
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.WQVGA);
                        }

                        // Replace-or-add pattern used for every option entry in this class. The
                        // existing key is overwritten with a fresh read-only wrapper of the new
                        // list, or the key is added if missing. Each pass builds a new collection
                        // object rather than editing the old one.
                        if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.JpegResolution))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.JpegResolution] = new ReadOnlyCollection<int>(validList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.JpegResolution, new ReadOnlyCollection<int>(validList));
                        }

                        // The current value is checked only after the new list has been stored, so
                        // a value that was valid before the capture mode changed can fail here.
                        object jpegResolution = this.GetValue(PropCamera.eSetupProperty.JpegResolution);
                        if (null != jpegResolution)
                        {
                            if (false == IsValidPropertyValue(PropCamera.eSetupProperty.JpegResolution, (int)jpegResolution))
                            {
                                // Example: the mode is Progressive and the resolution is VGA. VGA
                                // is not in the QVGA/QQVGA/WQVGA list, so the value becomes QVGA.
                                // QVGA is in both lists, so the fallback always fits.
                                this.SetValue(PropCamera.eSetupProperty.JpegResolution, (int)SystemAdmin.eSaImageCaptureSizeKinds.QVGA);
                            }
                        }
                    }
                }
                #endregion

                #region MpegResolution
                // Same shape as the JPEG section, but driven by the video encoding format.
                if (update_ok == this.IsSupportProperty(ModelNo, PropCamera.eSetupProperty.MpegResolution) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.MpegVideoEncodingFormat))
                {
                    object mpegformat = this.GetValue(PropCamera.eSetupProperty.MpegVideoEncodingFormat);
                    if (null != mpegformat)
                    {
                        List<int> validList = new List<int>();
                        // MPEG4 allows QVGA, QQVGA and WQVGA. Any other format, including the H264
                        // default, allows only QVGA and QQVGA.
                        if ((int)SystemAdmin.eSaMpegVideoEncodingFormatKinds.MPEG4 == (int)mpegformat)
                        {
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.QVGA);
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.QQVGA);
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.WQVGA);
                        }
                        else
                        {
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.QVGA);
                            validList.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.QQVGA);
                        }

                        if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegResolution))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegResolution] = new ReadOnlyCollection<int>(validList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegResolution, new ReadOnlyCollection<int>(validList));
                        }

                        // Example: the format is H264 and the resolution is WQVGA. WQVGA is
                        // missing from the two-entry list, so the next lines reset the resolution.
                        object mpegResolution = this.GetValue(PropCamera.eSetupProperty.MpegResolution);
                        if (null != mpegResolution)
                        {
                            if (false == IsValidPropertyValue(PropCamera.eSetupProperty.MpegResolution, (int)mpegResolution))
                            {
                                // The fallback here is QVGA, which appears in both lists built
                                // above.
                                this.SetValue(PropCamera.eSetupProperty.MpegResolution, (int)SystemAdmin.eSaImageCaptureSizeKinds.QVGA);
                            }
                        }
                    }
                }
                #endregion

                #region MpegDeliveryType
                // Stream-1 delivery options depend on the multicast address, not on an
                // internet-mode switch as for stream 2 below.
                if (update_ok == this.IsSupportProperty(ModelNo, PropCamera.eSetupProperty.MpegDeliveryType) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.MpegMulticastAddr))
                {
                    object ipAddress = this.GetValue(PropCamera.eSetupProperty.MpegMulticastAddr);
                    if (null != ipAddress)
                    {
                        List<int> validList = new List<int>();

                        // An address that is not empty opens Multicast and All in addition to
                        // Unicast. An empty address leaves Unicast as the only choice.
                        if (false == SystemAdmin.IsEmpty((IPAddress)ipAddress))
                        {
                            validList.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Unicast);
                            validList.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Multicast);
                            validList.Add((int)SystemAdmin.eSaMpegDeliveryTypes.All);
                        }
                        else
                        {
                            validList.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Unicast);
                        }

                        if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegDeliveryType))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegDeliveryType] = new ReadOnlyCollection<int>(validList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegDeliveryType, new ReadOnlyCollection<int>(validList));
                        }

                        object deliveryType = this.GetValue(PropCamera.eSetupProperty.MpegDeliveryType);
                        if (null != deliveryType)
                        {
                            // Example: the delivery type is Multicast and the address becomes
                            // empty. The list is now just Unicast, so the value is reset to
                            // Unicast, which appears in both lists.
                            if (false == IsValidPropertyValue(PropCamera.eSetupProperty.MpegDeliveryType, (int)deliveryType))
                            {
                                this.SetValue(PropCamera.eSetupProperty.MpegDeliveryType, (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast);
                            }
                        }
                    }
                }
                #endregion

                #region MpegDeliveryType2
                // Stream 2 derives its delivery options from MpegInternetMode2 instead of the
                // multicast address. This replaces the entry CreatePropertyOptions had pointed at
                // the stream-1 delivery list.
                if (update_ok == this.IsSupportProperty(ModelNo, PropCamera.eSetupProperty.MpegDeliveryType2) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.MpegInternetMode2))
                {
                    object inetMode = this.GetValue(PropCamera.eSetupProperty.MpegInternetMode2);
                    if (null != inetMode)
                    {
                        List<int> validList = new List<int>();

                        // Only On opens all three delivery types. Any other value of the enum
                        // leaves just Unicast.
                        if (SystemAdmin.eSaOnOffKinds.On == (SystemAdmin.eSaOnOffKinds)inetMode)
                        {
                            validList.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Unicast);
                            validList.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Multicast);
                            validList.Add((int)SystemAdmin.eSaMpegDeliveryTypes.All);
                        }
                        else
                        {
                            validList.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Unicast);
                        }

                        if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegDeliveryType2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegDeliveryType2] = new ReadOnlyCollection<int>(validList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegDeliveryType2, new ReadOnlyCollection<int>(validList));
                        }

                        object deliveryType = this.GetValue(PropCamera.eSetupProperty.MpegDeliveryType2);
                        if (null != deliveryType)
                        {
                            if (false == IsValidPropertyValue(PropCamera.eSetupProperty.MpegDeliveryType2, (int)deliveryType))
                            {
                                // Unicast is in both the one-entry and three-entry lists, so this
                                // fallback always passes the check it is meant to satisfy.
                                this.SetValue(PropCamera.eSetupProperty.MpegDeliveryType2, (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast);
                            }
                        }
                    }
                }
                #endregion

                #region MpegBandwidth
                // Requires all four properties to be supported. The bandwidth list depends on
                // format, resolution and transmission priority together.
                if (update_ok == this.IsSupportProperty(ModelNo, PropCamera.eSetupProperty.MpegBandwidth) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.MpegVideoEncodingFormat) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.MpegResolution) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.MpegTransmissionPriority)  
                    )
                {
                    object mpegformat = this.GetValue(PropCamera.eSetupProperty.MpegVideoEncodingFormat);
                    object mpegResolution = this.GetValue(PropCamera.eSetupProperty.MpegResolution);
                    object transmitPriority = this.GetValue(PropCamera.eSetupProperty.MpegTransmissionPriority);

                    // If any one of the three inputs is unset, the whole section is skipped and
                    // the stored bandwidth list stays as it was.
                    if (null != mpegResolution && null != mpegformat && null != transmitPriority)
                    {
                        List<int> validList = new List<int>();

                        // Only the MPEG4 plus WQVGA pair starts with unlimited in the list.
                        // Example: H264 at QVGA gets the nine fixed rates M128 to M4.
                        if ((int)SystemAdmin.eSaMpegVideoEncodingFormatKinds.MPEG4 == (int)mpegformat 
                            && (int)SystemAdmin.eSaImageCaptureSizeKinds.WQVGA == (int)mpegResolution)
                        {
                            validList = new List<int>();
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M128);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M256);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M512);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1_5);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2_5);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M3);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M4);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited);
                        }
                        else
                        {
                            validList = new List<int>();
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M128);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M256);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M512);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1_5);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2_5);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M3);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M4);
                        }

                        //レートコントロールがONの場合は無制限をサポートする。
                        if (1 == (int)transmitPriority)
                        {
                            // Stream 1 may choose unlimited only while stream 2 is not already
                            // unlimited; a missing stream-2 value counts as not unlimited. This
                            // section runs before the MpegBandwidth2 section, so it sees the
                            // stream-2 value as it stood before this pass.
                            object a = GetValue(PropCamera.eSetupProperty.MpegBandwidth2);
                            if ( null != a)
                            {
                                if((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited != (int)a)
                                {
                                    validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited);
                                }
                            }
                            else  
                            {
                                validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited);
                            } 
                        }

                        // This list replaces the ten-entry list that CreatePropertyOptions
                        // assigned to MpegBandwidth.
                        if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegBandwidth))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegBandwidth] = new ReadOnlyCollection<int>(validList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegBandwidth, new ReadOnlyCollection<int>(validList));
                        }

                        //最大ビットレートが無制限になった場合はデフォルトを3Mに戻す
                        object limit = GetValue(PropCamera.eSetupProperty.MpegBandwidth);
                        // An unset bandwidth is left alone. Only a value that fails the check on
                        // the rebuilt list is replaced.
                        if (null != limit)
                        {
                            if (false == IsValidPropertyValue(PropCamera.eSetupProperty.MpegBandwidth, (int)limit))
                            {
                                // Example: stream 1 was unlimited and the priority is no longer 1
                                // under H264. The list has no unlimited entry, so the value
                                // becomes M3, the same as the Initialize default.
                                this.SetValue(PropCamera.eSetupProperty.MpegBandwidth, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M3);
                            }
                        }
                    }
                }
                #endregion

                #region MpegBandwidth2
                // Stream-2 bandwidth is rebuilt only when the model supports it together with
                // MpegResolution2 and MpegTransmissionPriority2.
                if (update_ok == this.IsSupportProperty(ModelNo, PropCamera.eSetupProperty.MpegBandwidth2) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.MpegResolution2) &&
                    update_ok == this.IsSupportProperty(PropCamera.eSetupProperty.MpegTransmissionPriority2)
                    )
                {
                    // Despite its name, this local holds the stream-2 transmission priority. Only
                    // that value decides whether unlimited is offered.
                    object MpegDeliveryType2 = this.GetValue(PropCamera.eSetupProperty.MpegTransmissionPriority2);
                    if (null != MpegDeliveryType2)
                    {
                        List<int> validList = new List<int>();

                        {
                            // Stream 2 always starts from the nine fixed rates M128 to M4,
                            // whatever its format or resolution.
                            validList = new List<int>();
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M128);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M256);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M512);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1_5);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2_5);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M3);
                            validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M4);
                        }
                        
                        //レートコントロールがONの場合は無制限をサポートする。
                        if (1 == (int)MpegDeliveryType2)
                        {
                            // Mirrors the stream-1 rule: unlimited is offered to stream 2 only
                            // while stream 1 is not unlimited. Because the stream-1 section
                            // already ran, a stream-1 value just reset to M3 in this pass frees
                            // unlimited here.
                            object a = GetValue(PropCamera.eSetupProperty.MpegBandwidth);
                            if (null != a)
                            {
                                if ((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited != (int)a)
                                {
                                    validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited);
                                }
                            }
                            else
                            {
                                validList.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited);
                            }
                        }

                        // Overwrites the ten-entry list that CreatePropertyOptions gave
                        // MpegBandwidth2.
                        if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegBandwidth2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegBandwidth2] = new ReadOnlyCollection<int>(validList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegBandwidth2, new ReadOnlyCollection<int>(validList));
                        }

                        //最大ビットレートが無制限になった場合はデフォルトを1Mに戻す
                        object limit = GetValue(PropCamera.eSetupProperty.MpegBandwidth2);
                        if (null != limit)
                        {
                            if (false == IsValidPropertyValue(PropCamera.eSetupProperty.MpegBandwidth2, (int)limit))
                            {
                                // M1 is in the nine fixed rates, so the fallback always fits. It
                                // matches the stream-2 default set in Initialize.
                                this.SetValue(PropCamera.eSetupProperty.MpegBandwidth2, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1);
                            }
                        }
                    }
                }
                #endregion
            
            }
            catch (Exception e)
            {
                // The log is optional. With no AppLog the exception is dropped silently, and the
                // sections after the failing one stay unapplied.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(e.ToString());
                }
            }

        }

        #region プロパティ値無効リスト作成
        /// <summary>
        /// プロパティ各値を生成し、無効プロパティとして登録する
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            // Constant true. The update_ok == X tests below reduce to X.
            const bool update_ok = true;

            // Base lists are built first. Every entry written below either replaces a base entry
            // for this model or adds a new one, and stream-2 copies read stream-1 entries that the
            // base or this method has already placed.
            base.CreatePropertyOptions();         

            #region JpegImageCaptureMode
            // Two capture modes. AdjustProperties uses the chosen one to pick the JPEG resolution
            // list.
            List<int> jpegModes = new List<int>();
            jpegModes.Add((int)SystemAdmin.eSaImageCaptureModeKinds.Interlace);
            jpegModes.Add((int)SystemAdmin.eSaImageCaptureModeKinds.Progressive);
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.JpegImageCaptureMode))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.JpegImageCaptureMode] = new ReadOnlyCollection<int>(jpegModes);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.JpegImageCaptureMode, new ReadOnlyCollection<int>(jpegModes));
            }
            #endregion

            #region ImgCmnImageCompression
            // Five compression levels, Compression2 through Compression6. These replace whatever
            // the base registered for this key.
            List<int> imageCompression = new List<int>();
            imageCompression.Add((int)SystemAdmin.eSaImageCompressionQualityKinds.Compression2);
            imageCompression.Add((int)SystemAdmin.eSaImageCompressionQualityKinds.Compression3);
            imageCompression.Add((int)SystemAdmin.eSaImageCompressionQualityKinds.Compression4);
            imageCompression.Add((int)SystemAdmin.eSaImageCompressionQualityKinds.Compression5);
            imageCompression.Add((int)SystemAdmin.eSaImageCompressionQualityKinds.Compression6);

            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.ImgCmnImageCompression))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.ImgCmnImageCompression] = new ReadOnlyCollection<int>(imageCompression);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.ImgCmnImageCompression, new ReadOnlyCollection<int>(imageCompression));
            }
            #endregion

            #region MpegTransmissionPriority
            // Two priorities. This same collection object is later shared with
            // MpegTransmissionPriority2, so this block must run before that copy.
            List<int> mpegTransmissionPriority = new List<int>();
            mpegTransmissionPriority.Add((int)SystemAdmin.MpegTransmissionPriorityKinds.Quality);
            mpegTransmissionPriority.Add((int)SystemAdmin.MpegTransmissionPriorityKinds.FrameRate);
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegTransmissionPriority))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegTransmissionPriority] = new ReadOnlyCollection<int>(mpegTransmissionPriority);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegTransmissionPriority, new ReadOnlyCollection<int>(mpegTransmissionPriority));
            }
            #endregion

            #region MpegVideoEncodingFormat
            // MPEG4 and H264. AdjustProperties picks the MPEG resolution list and the first
            // bandwidth list from this setting.
            List<int> mpegVideoEncodingFormat = new List<int>();
            mpegVideoEncodingFormat.Add((int)SystemAdmin.eSaMpegVideoEncodingFormatKinds.MPEG4);
            mpegVideoEncodingFormat.Add((int)SystemAdmin.eSaMpegVideoEncodingFormatKinds.H264);
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegVideoEncodingFormat))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegVideoEncodingFormat] = new ReadOnlyCollection<int>(mpegVideoEncodingFormat);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegVideoEncodingFormat, new ReadOnlyCollection<int>(mpegVideoEncodingFormat));
            }
            #endregion

            #region MpegFramerate
            // Eight rates from 1 to 30. The stream-2 frame-rate entry below reuses this
            // collection, so it must be built first.
            List<int> mpegFramerate = new List<int>();
            mpegFramerate.Add((int)SystemAdmin.MpegFrameRateKinds.FrameRate_1);
            mpegFramerate.Add((int)SystemAdmin.MpegFrameRateKinds.FrameRate_3);
            mpegFramerate.Add((int)SystemAdmin.MpegFrameRateKinds.FrameRate_6);
            mpegFramerate.Add((int)SystemAdmin.MpegFrameRateKinds.FrameRate_10);
            mpegFramerate.Add((int)SystemAdmin.MpegFrameRateKinds.FrameRate_15);
            mpegFramerate.Add((int)SystemAdmin.MpegFrameRateKinds.FrameRate_20);
            mpegFramerate.Add((int)SystemAdmin.MpegFrameRateKinds.FrameRate_25);
            mpegFramerate.Add((int)SystemAdmin.MpegFrameRateKinds.FrameRate_30);
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegFramerate))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegFramerate] = new ReadOnlyCollection<int>(mpegFramerate);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegFramerate, new ReadOnlyCollection<int>(mpegFramerate));
            }
            #endregion

            #region MpegBandWidth
            // Full ten-entry list including unlimited. AdjustProperties narrows it later based on
            // format, resolution and priority.
            List<int> mpegBandWidth = new List<int>();
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M128);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M256);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M512);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1_5);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2_5);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M3);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M4);
            mpegBandWidth.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited);
            // Assigned through the indexer directly, without the ContainsKey check the other
            // entries use.
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegBandwidth] = new ReadOnlyCollection<int>(mpegBandWidth);
            #endregion

            #region MpegSend2
            // From here on, most stream-2 keys receive the very same collection object as their
            // stream-1 key rather than a new list. A later replacement of the stream-1 entry, as
            // AdjustProperties does for MpegResolution, leaves the stream-2 key holding the
            // earlier collection.
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegSend2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegSend2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegSend];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegSend2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegSend]);
            }
            #endregion
            #region MpegInternetMode2
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegInternetMode2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegInternetMode2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegInternetMode];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegInternetMode2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegInternetMode]);
            }
            #endregion

            // Stream-2 resolution shares the stream-1 resolution collection as it stands at this
            // point. It is not refreshed when AdjustProperties rebuilds MpegResolution.
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegResolution2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegResolution2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegResolution];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegResolution2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegResolution]);
            }

            #region MpegBandwidth2
            // Stream 2 gets its own ten-entry bandwidth list rather than sharing stream 1's.
            // AdjustProperties then replaces it with a list of nine rates plus unlimited only when
            // allowed.
            List<int> mpegBandWidth2 = new List<int>();
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M128);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M256);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M512);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M1_5);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M2_5);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M3);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.M4);
            mpegBandWidth2.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.unlimited);

            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegBandwidth2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegBandwidth2] = new ReadOnlyCollection<int>(mpegBandWidth2);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegBandwidth2, new ReadOnlyCollection<int>(mpegBandWidth2));
            }
            #endregion

            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegQuality2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegQuality2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegQuality];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegQuality2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegQuality]);
            }

            // Shares the two-entry priority list built earlier in this method, not a base list.
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegTransmissionPriority2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegTransmissionPriority2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegTransmissionPriority];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegTransmissionPriority2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegTransmissionPriority]);
            }

            // Shares the eight-rate list built earlier in this method.
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegFramerate2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegFramerate2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegFramerate];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegFramerate2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegFramerate]);
            }

            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegRefreshCycle2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegRefreshCycle2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegRefreshCycle];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegRefreshCycle2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegRefreshCycle]);
            }

            // This shared delivery list is replaced by AdjustProperties, which derives stream-2
            // delivery options from MpegInternetMode2 instead.
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegDeliveryType2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegDeliveryType2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegDeliveryType];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegDeliveryType2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegDeliveryType]);
            }

            // The port, address and TTL entries that follow copy the stream-1 entries' collections
            // as the base left them, since this method builds none of them itself.
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegUnicastImagePort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegUnicastImagePort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegUnicastImagePort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegUnicastImagePort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegUnicastImagePort]);
            }

            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegUnicastAudioPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegUnicastAudioPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegUnicastAudioPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegUnicastAudioPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegUnicastAudioPort]);
            }

            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegMulticastAddr2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastAddr2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastAddr];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegMulticastAddr2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastAddr]);
            }

            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegMulticastPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegMulticastPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastPort]);
            }

            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.MpegMulticastTtl2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastTtl2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastTtl];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.MpegMulticastTtl2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.MpegMulticastTtl]);
            }

            #region モーションディテクト感度
            // Fifteen sensitivity levels for the VMD area. This includes Standard, the default
            // Initialize writes for area slot 0.
            List<int> alarmMotionDetectSens = new List<int>();
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SensitiveMore);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SensitiveMore2);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SensitiveMore3);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SensitiveMore4);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SensitiveMore5);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Sensitive);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Standard); 
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.StandardMore);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.StandardMore2);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.StandardMore3);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.StandardMore4);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.StandardMore5);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.NotSo);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.None);
            alarmMotionDetectSens.Add((int)SystemAdmin.eSaDetectSensitiveKinds.NoneMore);
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.AlarmVmdAreaDetectSensitive))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>(alarmMotionDetectSens);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(alarmMotionDetectSens));
            }
            #endregion

            #region AudioSens
            // Six audio levels, Min through Max plus AGC.
            List<int> mpegAudioSens = new List<int>();
            mpegAudioSens.Add((int)SystemAdmin.eSaAudioVolume.Min); 
            mpegAudioSens.Add((int)SystemAdmin.eSaAudioVolume.Lo); 
            mpegAudioSens.Add((int)SystemAdmin.eSaAudioVolume.Std);
            mpegAudioSens.Add((int)SystemAdmin.eSaAudioVolume.Hi); 
            mpegAudioSens.Add((int)SystemAdmin.eSaAudioVolume.Max); 
            mpegAudioSens.Add((int)SystemAdmin.eSaAudioVolume.AGC);
            if (update_ok == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.eSetupProperty.AudioSens))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.eSetupProperty.AudioSens] = new ReadOnlyCollection<int>(mpegAudioSens);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.eSetupProperty.AudioSens, new ReadOnlyCollection<int>(mpegAudioSens));
            }
            #endregion
        }
        #endregion
        
        #region 固有疎通モデル用のプロパティ情報定義

        /// <summary>
        /// プロパティ属性を定義します
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            // Constant true. The update_ok == X test below reduces to X.
            const bool update_ok = true;
            // The base table is built first, so only the VMD area attribute is replaced or added
            // here.
            base.CreatePropertyAttributeTable();

            DevicePropertyAttribute devicePropertyAttribute;
            DrawingPoint bottomRight = new DrawingPoint(639, 479);
            DrawingPoint topLeft = new DrawingPoint(0, 0);
            // The bounds (0,0) to (639,479) are the same corners Initialize uses for the default
            // area in slot 0, so that default lies exactly on the attribute's limits.
            devicePropertyAttribute = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, topLeft, bottomRight);
            // Replace-or-add on m_PropertyAttributeHash, so a base entry for the VMD area is
            // overwritten with this model's bounds.
            if (update_ok == this.m_PropertyAttributeHash.ContainsKey(PropCamera.eSetupProperty.AlarmVmdAreaVmdArea))
            {
                this.m_PropertyAttributeHash[PropCamera.eSetupProperty.AlarmVmdAreaVmdArea] = devicePropertyAttribute;
            }
            else
            {
                this.m_PropertyAttributeHash.Add(PropCamera.eSetupProperty.AlarmVmdAreaVmdArea, devicePropertyAttribute);
            }            
        }

        #endregion

        }
}
