/*
 * Builds one camera model's configurable settings for the admin console by layering model-specific
 * defaults, option lists and attributes on top of PropCameraNP502Latest. Initialize writes default
 * values for two MPEG streams, JPEG capture and motion-detection area 0, then calls
 * AdjustProperties. CreatePropertyOptions fills the per-model options table with fixed lists and
 * makes most second-stream keys reuse the first stream's lists. AdjustProperties then narrows
 * several of those lists from current values (analog output, AlarmPanAngle, the send flags,
 * transmission priority) and resets values that no longer fit. Each overridden method calls its
 * base version before its own work, so entries written here replace the base's entries for the
 * same keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Inherits the property store, the per-model option table m_OptionsByModel and the attribute
    /// table m_PropertyAttributeHash, and overrides only the entries that differ for this model.
    /// Option lists are keyed by (SystemAdmin.ModelCamera)ModelNo, so every table access in this
    /// class goes through the fixed value ModelNo returns.
    /// </summary>
    public class PropCameraSF342 : PropCameraNP502Latest
    {
        /// <summary>
        /// Model number used both as the key into the per-model options table and as the model
        /// passed to IsSupportProperty.
        /// </summary>
        public override int ModelNo
        {
            get { return 61; }
            // Assignments are discarded, so reading ModelNo always yields 61 whatever a caller
            // tried to set.
            set { }
        }
        
        /// <summary>
        /// Adds no construction logic of its own; this class writes its defaults in Initialize, not
        /// during construction.
        /// </summary>
        public PropCameraSF342(int cameraNo)
            : base()
        {

        }
        
        public PropCameraSF342()
            : base()
        {

        }
        
        /// <summary>
        /// Applies this model's defaults on top of the base model's. Because
        /// base.Initialize(modelNo) runs first, every SetValue below overwrites whatever the base
        /// wrote for the same key, and within this method a later write to a key replaces an
        /// earlier one.
        /// </summary>
        public override void Initialize(int modelNo)
        {
            base.Initialize(modelNo);

            // m_bInitialized stays false for the whole block of default writes and is set back to
            // true just before AdjustProperties, so any code that checks the flag sees the object
            // as not ready while its values are only partly written.
            m_bInitialized = false;

            // Analog output 0 makes AdjustProperties pick the smaller JPEG list (320x240, 640x480,
            // 1280x960).
            SetValue((int)PropCamera.z.AnalogOutput, 0);
            SetValue((int)PropCamera.w.JpegImageCaptureMode, 2);

            // Stream one defaults to a 10 Mbps cap with image-quality priority; MBPS_10 is in both
            // bandwidth lists AdjustProperties can build for stream one, so this default survives
            // its check.
            SetValue((int)z.MpegMpeg4MaxBitRate, SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_10);
            SetValue((int)z.MpegTransmissionPriority, SystemAdmin.MpegTransmissionPriorityKinds.IMAGE_QUALITY);
            SetValue((int)z.MpegFixedFrameRate, SystemAdmin.MpegFrameRateKinds.FPS_I);
            SetValue((int)z.MpegImageQuation, SystemAdmin.eSaImageQualityKinds.PRIORITY_IMAGE_QUALITY);
            SetValue((int)z.MpegRefreshCycle, SystemAdmin.eSaMpegRefreshCycles.RC_4_0);
            SetValue((int)z.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.UNICAST_MODE);
            // Unicast image and audio ports for stream one; stream two is given the same 32004 and
            // 33004 below.
            SetValue((int)z.MpegUnnicastImagePortNo, 32004);
            SetValue((int)z.MpegUnnicastAudioPortNo, 33004);
            // Stream one's multicast group is built from a dotted string through
            // ConvertIp.ToByteArray; stream two gets a different group (ending .21) but the same
            // port 37004 and TTL 16.
            SetValue((int)z.MpegMulticastAddr, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
            SetValue((int)z.MpegMulticastPort, 37004);
            SetValue((int)z.MpegMulticastTtl, 16);
            // Turns stream two on; AdjustProperties chooses stream two's delivery-type options
            // from whether MpegSend2 is 0.
            SetValue((int)z.MpegSend2, SystemAdmin.eSaOnOffKinds.ON);
            SetValue((int)z.MpegInternetMode2, SystemAdmin.eSaOnOffKinds.OFF);
            // Stream two runs at 640x480 with a 7 Mbps cap, and MBPS_7 is also the value
            // AdjustProperties falls back to when MpegMpeg4MaxBitRate2 leaves its list.
            SetValue((int)z.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.SIZE_640_480);
            SetValue((int)z.MpegMpeg4MaxBitRate2, SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7);

            SetValue((int)z.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.SIZE_640_480);
            // The remaining stream-two settings match stream one's value for value, apart from the
            // multicast address.
            SetValue((int)z.MpegTransmissionPriority2, SystemAdmin.MpegTransmissionPriorityKinds.IMAGE_QUALITY);
            SetValue((int)z.MpegFramerate2, SystemAdmin.MpegFrameRateKinds.FPS_I);
            SetValue((int)z.MpegQuality2, SystemAdmin.eSaImageQualityKinds.PRIORITY_IMAGE_QUALITY);
            SetValue((int)z.MpegRefreshCycle2, SystemAdmin.eSaMpegRefreshCycles.RC_4_0);
            SetValue((int)z.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.UNICAST_MODE);
            SetValue((int)z.MpegUnicastImagePort2, 32004);
            SetValue((int)z.MpegUnicastAudioPort2, 33004);
            SetValue((int)z.MpegMulticastAddr2, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
            SetValue((int)z.MpegMulticastPort2, 37004);
            SetValue((int)z.MpegMulticastTtl2, 16);
            
            // AlarmPanAngle 0 drives two choices in AdjustProperties: stream one may use 1280x960,
            // and at that size the bandwidth list shifts to 2 through 12 Mbps.
            SetValue((int)z.AlarmPanAngle, 0);
            // Area 0 spans the full frame from (0,0) to (639,479), which is 640 by 480 pixels
            // counting both ends, the same rectangle CreatePropertyAttributeTable sets as the
            // AlarmVmdArea bounds.
            SetValue((int)z.AlarmVmdArea, 0, new AlarmVmdArea(new System.Drawing.Point(0, 0), new System.Drawing.Point(639, 479)));
            // AUTO is one of the fifteen sensitivity levels CreatePropertyOptions registers.
            SetValue((int)z.AlarmVmdAreaDetectSensitive, 0, SystemAdmin.eSaDetectSensitiveKinds.AUTO);
            

            m_bInitialized = true;

            // Rebuilds the value-dependent option lists and corrects out-of-range values once
            // every default is in place.
            AdjustProperties();
        }
        
        /// <summary>
        /// Recomputes option lists whose contents depend on other current values, then resets any
        /// dependent value that no longer fits. Every region follows the same steps: confirm that
        /// the driving and driven properties are supported, read the driver, build a fresh list,
        /// add or replace the table entry, and replace an invalid current value with a fallback
        /// that is in every list the region can build. Every region runs on each call, whichever
        /// property triggered it.
        /// </summary>
        public override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // runOnly is always true; comparing a bool result with it is the same as testing that
            // result directly.
            bool runOnly = true;

            // Base adjustments run first, so the lists written below replace any the base produced
            // for the same keys.
            base.AdjustProperties(adjustTriggerPropertyType);

            // An exception in any region, such as an InvalidCastException from unboxing a stored
            // value that is not an int, jumps straight to the catch, and the regions after the
            // failing one are skipped for this call.
            try
            {
                // Each region assigns a new list here before filling it, so no two table entries
                // share the same underlying list.
                List<int> opts;

                #region JpegResolution
                // JPEG resolution depends on analog output; the capture-mode support check passes
                // ModelNo explicitly, while the other checks use the one-argument overload.
                if (runOnly == this.IsSupportProperty(ModelNo, (int)PropCamera.w.JpegImageCaptureMode) &&
                    runOnly == this.IsSupportProperty((int)PropCamera.z.AnalogOutput))
                {
                    object value = GetValue((int)PropCamera.z.AnalogOutput);
                    if (null != value)
                    {
                        opts = new List<int>();

                        // Analog output 0 gives the three smaller sizes. Any other value moves the
                        // list up one step, dropping 320x240 and adding 2048x1536.
                        if (0 == (int)value)
                        {
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_320_240);
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_640_480);
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_1280_960);
                        }
                        else
                        {
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_640_480);
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_1280_960);
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_2048_1536);
                        }

                        // The ContainsKey branch picks between replacing and adding, so the same
                        // code works whether or not the base already registered this key; every
                        // table write in this class uses the same pattern.
                        if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegResolution))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegResolution] = new ReadOnlyCollection<int>(opts);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(opts));
                        }


                        // 1280x960 is the fallback because it is in both lists above. Example:
                        // analog output changes from 0 to 1 while the value is 320x240; that size
                        // is not in the new list, so when IsValidPropertyValue rejects it the
                        // value becomes 1280x960.
                        object target = GetValue((int)PropCamera.w.JpegResolution);
                        if (null != target && !IsValidPropertyValue((int)PropCamera.w.JpegResolution, (int)target))
                        {
                            SetValue((int)PropCamera.w.JpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.SIZE_1280_960);
                        }
                    }
                }
                #endregion

                #region MpegResolution
                // Stream one's MPEG resolution options depend on AlarmPanAngle, not on analog
                // output.
                if (runOnly == this.IsSupportProperty((int)PropCamera.z.MpegResolution) &&
                    runOnly == this.IsSupportProperty((int)PropCamera.z.AlarmPanAngle))
                {
                    object value = GetValue((int)PropCamera.z.AlarmPanAngle);
                    if (null != value)
                    {
                        opts = new List<int>();

                        // AlarmPanAngle 0 allows up to 1280x960; any other value limits stream one
                        // to 320x240 and 640x480.
                        if (0 == (int)value)
                        {
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_320_240);
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_640_480);
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_1280_960);
                        }
                        else
                        {
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_320_240);
                            opts.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_640_480);
                        }

                        if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution] = new ReadOnlyCollection<int>(opts);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(opts));
                        }


                        // 640x480 is in both lists, so the fallback fits either one. Example:
                        // AlarmPanAngle changes from 0 to nonzero while resolution is 1280x960;
                        // that size is no longer offered and is replaced by 640x480 when
                        // IsValidPropertyValue rejects it.
                        object target = GetValue((int)PropCamera.z.MpegResolution);
                        if (null != target && !IsValidPropertyValue((int)PropCamera.z.MpegResolution, (int)target))
                        {
                            SetValue((int)PropCamera.z.MpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.SIZE_640_480);
                        }
                    }
                }
                #endregion

                #region MpegDeliveryType
                // Stream one's delivery type depends on MpegSend.
                if (runOnly == this.IsSupportProperty((int)PropCamera.z.MpegDeliveryType) &&
                    runOnly == this.IsSupportProperty((int)PropCamera.z.MpegSend))
                {
                    object value = GetValue((int)PropCamera.z.MpegSend);
                    if (null != value)
                    {
                        opts = new List<int>();

                        // MpegSend 0 offers unicast, multicast and both. Any other value leaves
                        // unicast as the only choice, and UNICAST_MODE is the fallback because
                        // both lists contain it.
                        if (0 == (int)value)
                        {
                            opts.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNICAST_MODE);
                            opts.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MULTICAST_MODE);
                            opts.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNICAST_AND_MULTICAST_MODE);
                        }
                        else
                        {
                            opts.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNICAST_MODE);
                        }

                        if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>(opts);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(opts));
                        }

                        object target = GetValue((int)PropCamera.z.MpegDeliveryType);
                        if (null != target && !IsValidPropertyValue((int)PropCamera.z.MpegDeliveryType, (int)target))
                        {
                            SetValue((int)PropCamera.z.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.UNICAST_MODE);
                        }
                    }
                }
                #endregion

                #region MpegDeliveryType2
                // Same rule for stream two, driven by MpegSend2. The list written here replaces
                // the one CreatePropertyOptions copied from stream one for MpegDeliveryType2.
                if (runOnly == this.IsSupportProperty((int)PropCamera.z.MpegDeliveryType2) &&
                    runOnly == this.IsSupportProperty((int)PropCamera.z.MpegSend2))
                {
                    object value = GetValue((int)PropCamera.z.MpegSend2);
                    if (null != value)
                    {
                        opts = new List<int>();

                        if (0 == (int)value)
                        {
                            opts.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNICAST_MODE);
                            opts.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MULTICAST_MODE);
                            opts.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNICAST_AND_MULTICAST_MODE);
                        }
                        else
                        {
                            opts.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNICAST_MODE);
                        }

                        if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = new ReadOnlyCollection<int>(opts);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, new ReadOnlyCollection<int>(opts));
                        }

                        object target = GetValue((int)PropCamera.z.MpegDeliveryType2);
                        if (null != target && !IsValidPropertyValue((int)PropCamera.z.MpegDeliveryType2, (int)target))
                        {
                            SetValue((int)PropCamera.z.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.UNICAST_MODE);
                        }
                    }
                }
                #endregion
				
				#region MpegBandwidth
                // Stream one's bandwidth needs all four properties to be supported; if any is not,
                // the fixed list from CreatePropertyOptions stays in place.
                if (runOnly == this.IsSupportProperty((int)PropCamera.z.MpegMpeg4MaxBitRate) &&
                    runOnly == this.IsSupportProperty((int)PropCamera.z.AlarmPanAngle) &&
                    runOnly == this.IsSupportProperty((int)PropCamera.z.MpegResolution) &&
                    runOnly == this.IsSupportProperty((int)PropCamera.z.MpegTransmissionPriority))
                {
                    object mode = GetValue((int)PropCamera.z.AlarmPanAngle);
                    object size = GetValue((int)PropCamera.z.MpegResolution);
                    object priority = GetValue((int)PropCamera.z.MpegTransmissionPriority);
                    // A null in any of the three values skips the whole region, leaving both the
                    // list and the bitrate unchanged.
                    if (null != mode && null != size && null != priority)
                    {
                        opts = new List<int>();

                        // Example: AlarmPanAngle 0 with resolution 1280x960 gives ten entries from
                        // 2.0 to 12 Mbps. Every other combination gives eleven entries from 1.0 to
                        // 10 Mbps, so 12 Mbps is reachable only at that one size.
                        if (0 == (int)mode && (int)SystemAdmin.eSaImageCaptureSizeKinds.SIZE_1280_960 == (int)size)
                        {
                            opts = new List<int>();

                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_2_0);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_3_0);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_4);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_5);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_6);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7_5);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_8);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_10);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_12);
                        }
                        else
                        {
                            opts = new List<int>();

                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_1_0);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_1_5);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_2_0);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_3_0);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_4);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_5);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_6);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7_5);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_8);
                            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_10);
                        }

                        // When stream one's priority value is 1, UNLIMITED is added unless stream
                        // two's bitrate already holds UNLIMITED, so once stream two is unlimited,
                        // stream one is not offered it. A null stream-two bitrate counts as not
                        // unlimited.
                        if (1 == (int)priority)
                        {
                            object value = GetValue((int)PropCamera.z.MpegMpeg4MaxBitRate2);
                            if (null != value)
                            {
                                if ((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.UNLIMITED != (int)value)
                                {
                                    opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.UNLIMITED);
                                }
                            }
                            else
                            {
                                opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.UNLIMITED);
                            }
                        }

                        // This replaces the static eleven-entry list CreatePropertyOptions stored
                        // under MpegBandwidth.
                        if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(opts);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(opts));
                        }


                        // MBPS_10 is in both base lists, so the fallback is valid whichever list
                        // was chosen; UNLIMITED, when it falls out of the list, also resets to
                        // MBPS_10.
                        object target = GetValue((int)PropCamera.z.MpegMpeg4MaxBitRate);
                        if (null != target && !IsValidPropertyValue((int)PropCamera.z.MpegMpeg4MaxBitRate, (int)target))
                        {
                            SetValue((int)PropCamera.z.MpegMpeg4MaxBitRate, SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_10);
                        }
                    }
                }
                #endregion

                #region MpegBandwidth2
                // Stream two's bandwidth depends only on its own priority, and its base list is
                // always the same eleven rates from 1.0 to 10 Mbps. This region runs after stream
                // one's, so stream one's list was built from stream two's bitrate as it stood
                // before this region ran.
                if (runOnly == this.IsSupportProperty((int)PropCamera.z.MpegMpeg4MaxBitRate2) &&
                    runOnly == this.IsSupportProperty((int)PropCamera.z.MpegTransmissionPriority2))
                {
                    object priority = GetValue((int)PropCamera.z.MpegTransmissionPriority2);
                    if (null != priority)
                    {
                        opts = new List<int>();

                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_1_0);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_1_5);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_2_0);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_3_0);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_4);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_5);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_6);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7_5);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_8);
                        opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_10);

                        // Mirror of the stream-one rule: stream two is offered UNLIMITED only at
                        // priority 1, and only while stream one's bitrate is not UNLIMITED.
                        // Example: stream one at UNLIMITED with stream two at priority 1 gives
                        // stream two only the eleven fixed rates, and a stream-two UNLIMITED value
                        // is reset to MBPS_7 when IsValidPropertyValue rejects it.
                        if (1 == (int)priority)
                        {
                            object value = GetValue((int)PropCamera.z.MpegMpeg4MaxBitRate);
                            if (null != value)
                            {
                                if ((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.UNLIMITED != (int)value)
                                {
                                    opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.UNLIMITED);
                                }
                            }
                            else
                            {
                                opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.UNLIMITED);
                            }
                        }

                        if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(opts);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(opts));
                        }


                        object target = GetValue((int)PropCamera.z.MpegMpeg4MaxBitRate2);
                        if (null != target && !IsValidPropertyValue((int)PropCamera.z.MpegMpeg4MaxBitRate2, (int)target))
                        {
                            SetValue((int)PropCamera.z.MpegMpeg4MaxBitRate2, SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7);
                        }
                    }
                }
                #endregion

            }
            catch (Exception ee)
            {
                // The error is logged only when a log exists and is then swallowed, so the caller
                // gets no signal that adjustment stopped part way.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(ee.ToString());
                }

            }

        }
        /// <summary>
        /// Registers this model's fixed option lists after the base has built its own.
        /// Second-stream keys take the list the table holds for the matching first-stream key at
        /// that moment, so they see the base lists as changed by the earlier blocks of this method,
        /// not any list AdjustProperties builds later.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            bool runOnly = true;

            // Must run first: the reuse blocks below read the stream-one lists the base stored.
            base.CreatePropertyOptions();

            List<int> opts;

            #region JpegImageCaptureMode
            // JPEG capture mode is offered as the ON/OFF pair.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.eSaOnOffKinds.ON);
            opts.Add((int)SystemAdmin.eSaOnOffKinds.OFF);

            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegImageCaptureMode))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegImageCaptureMode] = new ReadOnlyCollection<int>(opts);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegImageCaptureMode, new ReadOnlyCollection<int>(opts));
            }
            #endregion

            #region ImageCompression
            // Five compression levels, stored under the ImgCmnImageCompression key.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.eSaImageCompressionKinds.ENHANCED);
            opts.Add((int)SystemAdmin.eSaImageCompressionKinds.NORMAL_QUALITY);
            opts.Add((int)SystemAdmin.eSaImageCompressionKinds.FINE_QUALITY);
            opts.Add((int)SystemAdmin.eSaImageCompressionKinds.MORE_FINE_QUALITY);
            opts.Add((int)SystemAdmin.eSaImageCompressionKinds.EXCELLENT_QUALITY);

            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.ImgCmnImageCompression))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.ImgCmnImageCompression] = new ReadOnlyCollection<int>(opts);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.ImgCmnImageCompression, new ReadOnlyCollection<int>(opts));
            }
            #endregion

            #region MpegTransmissionPriorityKinds
            // Two transmission priorities. This region has to stay above the
            // MpegTransmissionPriority2 block, which takes this list from the table.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.MpegTransmissionPriorityKinds.IMAGE_QUALITY);
            opts.Add((int)SystemAdmin.MpegTransmissionPriorityKinds.IMAGE_SIZE);


            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority] = new ReadOnlyCollection<int>(opts);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority, new ReadOnlyCollection<int>(opts));
            }
            #endregion

            #region MpegEncodingFormatKinds
            // Two encoding formats for stream one.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.eSaMpegEncodingFormatKinds.MPEG4);
            opts.Add((int)SystemAdmin.eSaMpegEncodingFormatKinds.MPEG4_SVAF);

            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegVideoEncodingFormat))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegVideoEncodingFormat] = new ReadOnlyCollection<int>(opts);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegVideoEncodingFormat, new ReadOnlyCollection<int>(opts));
            }
            #endregion

            #region MpegFramerate
            // Eight frame-rate choices for stream one, including FPS_I used as the Initialize
            // default; the MpegFramerate2 block reuses this list.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.MpegFrameRateKinds.CAMERA_MAX);
            opts.Add((int)SystemAdmin.MpegFrameRateKinds.MANUAL);
            opts.Add((int)SystemAdmin.MpegFrameRateKinds.FPS_1_PER_6);
            opts.Add((int)SystemAdmin.MpegFrameRateKinds.FPS_1_PER_5);
            opts.Add((int)SystemAdmin.MpegFrameRateKinds.FPS_1_PER_4);
            opts.Add((int)SystemAdmin.MpegFrameRateKinds.FPS_1_PER_3);
            opts.Add((int)SystemAdmin.MpegFrameRateKinds.FPS_1_PER_2);
            opts.Add((int)SystemAdmin.MpegFrameRateKinds.FPS_I);

            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate] = new ReadOnlyCollection<int>(opts);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate, new ReadOnlyCollection<int>(opts));
            }
            #endregion

            #region MpegMpeg4MaxBitRate
            // Static eleven-entry bandwidth list for stream one, written through the indexer.
            // AdjustProperties replaces it with a list chosen from AlarmPanAngle, resolution and
            // priority.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_1_0);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_1_5);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_2_0);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_3_0);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_4);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_5);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_6);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7_5);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_8);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_10);

            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(opts);
            #endregion

            #region MpegSend2
            // From here, most second-stream keys are given the list already stored for the
            // matching first-stream key instead of a list of their own.
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegSend2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegSend2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend]);
            }
            #endregion

            #region MpegInternetMode2
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegInternetMode2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode]);
            }
            #endregion

            #region MpegResolution2
            // Stream two's resolution takes the stream-one list as it stands now. A later
            // AdjustProperties that stores a new collection under MpegResolution leaves this entry
            // on the older list, so stream two keeps the base choices.
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            }
            #endregion

            #region MpegBandwidth2
            // Stream two's bandwidth has its own list: the same eleven rates as stream one plus
            // UNLIMITED, twelve entries in all, until AdjustProperties rebuilds it and includes
            // UNLIMITED only under its priority rule.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_1_0);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_1_5);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_2_0);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_3_0);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_4);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_5);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_6);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_7_5);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_8);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MBPS_10);
            opts.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.UNLIMITED);

            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(opts);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(opts));
            }
            #endregion

            #region MpegQuality2
            // Quality, transmission priority, frame rate, refresh cycle and delivery type for
            // stream two follow the same reuse pattern, in that order.
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegQuality2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegQuality2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);
            }
            #endregion

            #region MpegTransmissionPriority2
            // Takes the two-entry priority list set earlier in this method.
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority]);
            }
            #endregion

            #region MpegFramerate2
            // Takes the eight-entry frame-rate list set earlier in this method.
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate]);
            }
            #endregion

            #region MpegRefreshCycle2
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegRefreshCycle2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);
            }
            #endregion

            #region MpegDeliveryType2
            // Stream two's delivery type starts from stream one's list; AdjustProperties later
            // replaces it according to MpegSend2.
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);
            }
            #endregion

            #region MpegUnicastImagePort2
            // Port, multicast address and TTL entries for stream two reuse the stream-one entries
            // in the same way.
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastImagePort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }
            #endregion

            #region MpegUnicastAudioPort2
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastAudioPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }
            #endregion

            #region MpegMulticastAddr2
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastAddr2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);
            }
            #endregion

            #region MpegMulticastPort2
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);
            }
            #endregion

            #region MpegMulticastTtl2
            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastTtl2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);
            }
            #endregion

            #region AlarmVmdAreaDetectSensitive
            // Fifteen VMD sensitivity levels, including AUTO, the default Initialize gives area 0.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.STOPVMD);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.LOW);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.MIDDLE_LOW);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.MIDDLE);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.MIDDLE_HIGH);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.HIGH);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.STOPOBJECTDETECTION);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.AUTO);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.USER0);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.USER1);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.USER2);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.USER3);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.USER4);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.USER5);
            opts.Add((int)SystemAdmin.eSaDetectSensitiveKinds.USER6);

            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>(opts);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(opts));
            }
            #endregion

            #region AudioSens
            // Six audio sensitivity choices.
            opts = new List<int>();

            opts.Add((int)SystemAdmin.eSaAudioSensitiveKinds.STOP);
            opts.Add((int)SystemAdmin.eSaAudioSensitiveKinds.HIGH);
            opts.Add((int)SystemAdmin.eSaAudioSensitiveKinds.MIDDLE);
            opts.Add((int)SystemAdmin.eSaAudioSensitiveKinds.LOW);
            opts.Add((int)SystemAdmin.eSaAudioSensitiveKinds.SetA);
            opts.Add((int)SystemAdmin.eSaAudioSensitiveKinds.SetB);

            if (runOnly == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AudioSens))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AudioSens] = new ReadOnlyCollection<int>(opts);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(opts));
            }
            #endregion
        }

        /// <summary>
        /// Sets the bounds for the VMD area property after the base attributes are built, so this
        /// entry replaces any attribute the base set for AlarmVmdArea.
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            bool runOnly = true;

            base.CreatePropertyAttributeTable();

            DevicePropertyAttribute attribute;
            // Corners are inclusive pixel coordinates: (0,0) to (639,479) spans 640 by 480, the
            // same rectangle Initialize gives area 0.
            Point right_low = new Point(639, 479);
            Point left_top = new Point(0, 0);
            attribute = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, left_top, right_low);
            // The attribute table is keyed by the int value of PropCamera.z.AlarmVmdArea, matching
            // the key Initialize uses in SetValue.
            if (runOnly == m_PropertyAttributeHash.ContainsKey((int)PropCamera.z.AlarmVmdArea))
            {
                m_PropertyAttributeHash[(int)PropCamera.z.AlarmVmdArea] = attribute;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)PropCamera.z.AlarmVmdArea, attribute);
            }
        }
    }
}
