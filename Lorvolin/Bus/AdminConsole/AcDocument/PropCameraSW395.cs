/*
 * Holds the camera settings for model number 57: default values, lists of allowed values, a VMD
 * area attribute and five static tables of address and size pairs. Initialize writes defaults for
 * stream 1 and stream 2, then calls AdjustProperties and CamEvrAddrSizeSet. CamEvrAddrSizeGet
 * reads the tables that CamEvrAddrSizeSet fills, so it must run after that call.
 * CreatePropertyOptions stores the starting option lists in m_OptionsByModel under this model's
 * key. AdjustProperties(int) then narrows several of those lists from the current values of
 * related settings and resets any value that falls outside its new list.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Every option list this class writes goes into m_OptionsByModel under the key
    /// (SystemAdmin.ModelCamera)ModelNo, so each lookup here depends on ModelNo returning 57.
    /// </summary>
    public class PropCameraSW395 : PropCameraNP502Latest
    {        
        /// <summary>
        /// These five tables are static, so every instance shares them. Each CamEvrAddrSizeSet call
        /// replaces all five with new arrays that hold the same rows. They stay null until the
        /// first call. Each row has three ints; CamEvrAddrSizeGet reads only column 0 as the
        /// address and column 1 as the size.
        /// </summary>
        protected static int[,] CAM_EVR_395_DAT;
        protected static int[,] CAM_VMD_395_DAT;
        protected static int[,] CAM_PRIVACY_395_DAT;
        protected static int[,] CAM_PRISET_395_DAT;
        protected static int[,] CAM_AUTOPAN_395_DAT;

        /// <summary>
        /// The getter always returns 57 and the setter discards its value, so no caller can change
        /// the model key this class uses in m_OptionsByModel.
        /// </summary>
        public override int ModelNo
        {
            get
            {
                return 57;
            }
            // The empty setter ignores assignments instead of throwing, so code that writes
            // ModelNo through the base type still works but changes nothing.
            set
            {
            }
        }

        /// <summary>
        /// The int argument is never used; this constructor does the same as the parameterless one,
        /// and setup happens later in Initialize.
        /// </summary>
        public PropCameraSW395(int c)
        {
        }
        
        public PropCameraSW395()
        {
        }

        /// <summary>
        /// Callers must run this before CamEvrAddrSizeGet, because it fills the static tables on
        /// its last line. The base values are written first, so each SetValue below overrides the
        /// inherited default for this model.
        /// </summary>
        public override void Initialize(int  modelNo)
        {
            base.Initialize(modelNo);

            // The flag is cleared for the run of default writes and set again only after the last
            // one, just before AdjustProperties and the table setup.
            m_bInitialized = false;

            SetValue((int)PropCamera.w.JpegImageCaptureMode, 0);
            SetValue((int)PropCamera.w.JpegResolution, 2);
            // Stream-1 defaults: a 640x480 bandwidth kind, frame-rate-first priority, rate 5,
            // highest quality, a 5 FPS refresh cycle and unicast delivery. AdjustProperties later
            // checks the bandwidth and delivery type against their narrowed lists.
            SetValue((int)PropCamera.w.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.Size640x480);
            SetValue((int)PropCamera.w.MpegTransmissionPriority, SystemAdmin.MpegTransmissionPriorityKinds.FrameRateFirst);
            SetValue((int)PropCamera.w.MpegFramerate, SystemAdmin.MpegFrameRateKinds.Rate5);
            SetValue((int)PropCamera.w.MpegQuality, SystemAdmin.eSaImageQualityKinds.Highest);
            SetValue((int)PropCamera.w.MpegRefreshCycle, SystemAdmin.eSaMpegRefreshCycles.Interval5FPS);
            SetValue((int)PropCamera.w.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.UnicastForPC);

            // Both streams get the same unicast image port (32004), audio port (33004), multicast
            // port (37004) and TTL (16). Only the multicast addresses differ.
            SetValue((int)PropCamera.w.MpegUnicastImagePort, 32004);
            SetValue((int)PropCamera.w.MpegUnicastAudioPort, 33004);
            // The dotted string goes through ConvertIp.ToByteArray to become the byte array that
            // the IPAddress constructor needs.
            SetValue((int)PropCamera.w.MpegMulticastAddr, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
            SetValue((int)PropCamera.w.MpegMulticastPort, 37004);
            SetValue((int)PropCamera.w.MpegMulticastTtl, 16);

            // Stream 2 starts with internet mode off and sending on. Internet mode 0 is the value
            // for which AdjustProperties offers all three delivery types for stream 2.
            SetValue((int)PropCamera.w.MpegInternetMode2, SystemAdmin.eSaOnOffKinds.Off);
            SetValue((int)PropCamera.w.MpegSend2, SystemAdmin.eSaOnOffKinds.On);

            // Stream-2 defaults use a smaller resolution and the 320x240 bandwidth kind. The same
            // value is also the reset value that AdjustProperties uses for MpegBandwidth2.
            SetValue((int)PropCamera.w.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.PosBackGround);
            SetValue((int)PropCamera.w.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.Size320x240);
            SetValue((int)PropCamera.w.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.PosBackGround);
            SetValue((int)PropCamera.w.MpegTransmissionPriority2, SystemAdmin.MpegTransmissionPriorityKinds.FrameRateFirst);
            SetValue((int)PropCamera.w.MpegFramerate2, SystemAdmin.MpegFrameRateKinds.Rate5);
            SetValue((int)PropCamera.w.MpegQuality2, SystemAdmin.eSaImageQualityKinds.Highest);
            SetValue((int)PropCamera.w.MpegRefreshCycle2, SystemAdmin.eSaMpegRefreshCycles.Interval5FPS);
            SetValue((int)PropCamera.w.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.UnicastForPC);

            SetValue((int)PropCamera.w.MpegUnicastImagePort2, 32004);
            SetValue((int)PropCamera.w.MpegUnicastAudioPort2, 33004);
            SetValue((int)PropCamera.w.MpegMulticastAddr2, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
            SetValue((int)PropCamera.w.MpegMulticastPort2, 37004);
            SetValue((int)PropCamera.w.MpegMulticastTtl2, 16);

            SetValue((int)PropCamera.w.MpegImageCaptureMode, 0);

            // The rectangle runs from (0,0) to (639,479) inclusive, which spans 640 by 480 points.
            // It is written to VMD area index 0 and matches the bounds
            // CreatePropertyAttributeTable sets for AlarmVmdArea.
            Point rightBottom = new Point(639, 479);
            Point leftTop = new Point(0, 0);
            SetValue((int)PropCamera.w.AlarmVmdArea, 0, new AlarmVmdArea(leftTop, rightBottom));

            // Level7 sits inside the Level0–Level14 list that CreatePropertyOptions registers for
            // this property.
            SetValue((int)PropCamera.w.AlarmVmdAreaDetectSensitive, 0, SystemAdmin.eSaDetectSensitiveKinds.Level7);

            m_bInitialized = true;

            // This runs after all defaults are written, so the option lists can be narrowed
            // against the final starting values. CamEvrAddrSizeSet comes last and fills the static
            // tables.
            AdjustProperties();
            CamEvrAddrSizeSet();
        }

        /// <summary>
        /// Runs six blocks in a fixed order. Each block checks that the properties it uses are
        /// supported, then reads the value that decides the list. It writes a new
        /// ReadOnlyCollection for the dependent property into m_OptionsByModel, replacing or adding
        /// the key. Last, it resets the dependent value to a default if IsValidPropertyValue
        /// rejects it. The argument is passed only to the base call.
        /// </summary>
        public override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // b is always true, so each "b == X" test below just checks that X is true.
            bool b = true;

            // The base adjustment runs first, so the lists written below override any it sets for
            // the same keys.
            base.AdjustProperties(adjustTriggerPropertyType);

            // Any exception in these blocks is written to SharedInstance.AppLog, if one exists,
            // and then swallowed. The blocks after the failing one are skipped for that call.
            try
            {
                List<int> higher;

                // The JPEG resolution list depends on the JPEG capture mode. Mode 0 allows 0–2;
                // any other mode allows 1–3. For example, if the mode changes from 0 to 1 while
                // the resolution is 0, the value 0 is no longer in the list and is reset to
                // RatioBased2Interval3.
                if (b == IsSupportProperty(ModelNo, (int)PropCamera.w.JpegResolution) && b == IsSupportProperty((int)PropCamera.w.JpegImageCaptureMode))
                {
                    object val1 = GetValue((int)PropCamera.w.JpegImageCaptureMode);
                    if (null != val1)
                    {
                        higher = new List<int>(); 

                        if ((int)val1 == 0) // VGA
                        {
                            higher.Add(0);
                            higher.Add(1);
                            higher.Add(2);
                        }
                        else                // QVGA
                        {
                            higher.Add(1);
                            higher.Add(2);
                            higher.Add(3);
                        }
                        // The whole collection is replaced each time rather than edited, so
                        // earlier lists are not reused.
                        if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegResolution))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegResolution] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegResolution, new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher));
                        }

                        // The stored value is checked only after the new list is in place, because
                        // IsValidPropertyValue must test against the updated options. A null value
                        // is left as it is.
                        object val2 = GetValue((int)PropCamera.w.JpegResolution);
                        if (null != val2 && !IsValidPropertyValue((int)PropCamera.w.JpegResolution, (int)val2))
                        {
                           SetValue((int)PropCamera.w.JpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.RatioBased2Interval3);
                        }
                    }
                }

                // The stream-1 MPEG resolution list depends on the MPEG capture mode. Mode 0
                // allows 0–2; any other mode allows only 0–1, so a stored 2 is reset to
                // PosBackGround.
                if (b == IsSupportProperty((int)PropCamera.w.MpegResolution) && b == IsSupportProperty((int)PropCamera.w.MpegImageCaptureMode))
                {

                    object val3 = GetValue((int)PropCamera.w.MpegImageCaptureMode);
                    if (null != val3)
                    {
                        higher = new List<int>();

                        if ((int)val3 == 0) // VGA
                        {
                            higher.Add(0);
                            higher.Add(1);
                            higher.Add(2);
                        }
                        else                // QVGA
                        {
                            higher.Add(0);
                            higher.Add(1);
                        }
                        if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution, new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher));
                        }

                        object val4 = GetValue((int)PropCamera.w.MpegResolution);
                        // The reset value is PosBackGround, the same value Initialize gives stream
                        // 2's resolution.
                        if (null != val4 && !IsValidPropertyValue((int)PropCamera.w.MpegResolution, (int)val4))
                        {
                           SetValue((int)PropCamera.w.MpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.PosBackGround);

                        }
                    }
                }

                // The stream-1 delivery type depends on internet mode. Mode 0 allows types 0–2;
                // any other mode allows only 0. For example, with internet mode 1 a stored type 2
                // fails validation and is reset to UnicastForPC.
                if (b == IsSupportProperty((int)PropCamera.w.MpegDeliveryType) && b == IsSupportProperty((int)PropCamera.w.MpegInternetMode))
                {
                    object val5 = GetValue((int)PropCamera.w.MpegInternetMode);
                    if (null != val5)
                    {
                        higher = new List<int>();

                        if ((int)val5 == 0)
                        {
                            higher.Add(0);
                            higher.Add(1);
                            higher.Add(2);
                        }
                        else
                        {
                            higher.Add(0);
                        }
                        if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType, new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher));
                        }

                        object val6 = GetValue((int)PropCamera.w.MpegDeliveryType);
                        if (null != val6 && !IsValidPropertyValue((int)PropCamera.w.MpegDeliveryType, (int)val6))
                        {
                           SetValue((int)PropCamera.w.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.UnicastForPC);
                        }
                    }
                }

                // This is the same rule as the block above, applied to stream 2's internet mode
                // and delivery type.
                if (b == IsSupportProperty((int)PropCamera.w.MpegDeliveryType2) && b == IsSupportProperty((int)PropCamera.w.MpegInternetMode2))
                {
                    object val7 = GetValue((int)PropCamera.w.MpegInternetMode2);
                    if (null != val7)
                    {
                        higher = new List<int>();

                        if ((int)val7 == 0)
                        {
                            higher.Add(0);
                            higher.Add(1);
                            higher.Add(2);
                        }
                        else
                        {
                            higher.Add(0);
                        }
                        if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher));
                        }

                        object val8 = GetValue((int)PropCamera.w.MpegDeliveryType2);
                        if (null != val8 && !IsValidPropertyValue((int)PropCamera.w.MpegDeliveryType2, (int)val8))
                        {
                           SetValue((int)PropCamera.w.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.UnicastForPC);
                        }
                    }
                }

                // The stream-1 bandwidth list depends on capture mode, resolution and transmission
                // priority, and all three must be non-null. For example, mode 0 with resolution 2
                // gives {2..10, 14}. Mode 1, or resolution 0, gives {0..10}.
                if (b == IsSupportProperty((int)PropCamera.w.MpegBandwidth) && b == IsSupportProperty((int)PropCamera.w.MpegImageCaptureMode) && b == IsSupportProperty((int)PropCamera.w.MpegResolution) && b == IsSupportProperty((int)PropCamera.w.MpegTransmissionPriority))
                {
                    object val9 = GetValue((int)PropCamera.w.MpegImageCaptureMode);
                    object val10 = GetValue((int)PropCamera.w.MpegResolution);
                    object val11 = GetValue((int)PropCamera.w.MpegTransmissionPriority);
                    if (null != val9 && null != val10 && null != val11)
                    {
                        higher = new List<int>();

                        // Only the combination of capture mode 0 and resolution 2 drops 0 and 1
                        // and adds 14.
                        if (((int)val9 == 0 && (int)val10 == 2))    /*　VGA QVGAWide  */
                        {            
                            higher = new List<int>();
                            higher.Add(2);
                            higher.Add(3);
                            higher.Add(4);
                            higher.Add(5);
                            higher.Add(6);
                            higher.Add(7);
                            higher.Add(8);
                            higher.Add(9);
                            higher.Add(10);
                            higher.Add(14);
                        }
                        else
                        {
                            higher = new List<int>();
                            higher.Add(0);
                            higher.Add(1);
                            higher.Add(2);
                            higher.Add(3);
                            higher.Add(4);
                            higher.Add(5);
                            higher.Add(6);
                            higher.Add(7);
                            higher.Add(8);
                            higher.Add(9);
                            higher.Add(10);
                        }
                        // When priority is 1, value 16 is added unless stream 2's bandwidth is
                        // already 16, so the two streams never both offer 16. A null stream-2
                        // bandwidth counts as "not 16".
                        if ((int)val11 == 1)
                        {
                            object val12 = GetValue((int)PropCamera.w.MpegBandwidth2);
                            if (null != val12)
                            {
                                if ((int)val12 != 16)
                                {
                                    higher.Add(16);
                                }
                            }
                            else
                            {
                                higher.Add(16);
                            }
                        }
                        // This block runs before the stream-2 block. If both bandwidths are 16 and
                        // both priorities are 1, stream 1 loses 16 here and is reset to
                        // Size640x480. The stream-2 block then sees stream 1 is no longer 16,
                        // offers 16 to stream 2 and keeps its value.
                        if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth, new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher));
                        }

                        // Stream 1 resets to Size640x480 when its bandwidth is rejected.
                        object val13 = GetValue((int)PropCamera.w.MpegBandwidth);
                        if (null != val13 && !IsValidPropertyValue((int)PropCamera.w.MpegBandwidth, (int)val13))
                        {
                           SetValue((int)PropCamera.w.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.Size640x480);
                        }
                    }
                }

                // Stream 2 always gets 0–10. Its extra value 16 depends only on its own
                // transmission priority and stream 1's bandwidth; capture mode and resolution are
                // not checked here.
                if (b == IsSupportProperty((int)PropCamera.w.MpegBandwidth2) && b == IsSupportProperty((int)PropCamera.w.MpegTransmissionPriority2))
                {
                    object val14 = GetValue((int)PropCamera.w.MpegTransmissionPriority2);
                    if (null != val14)
                    {
                        higher = new List<int>();

                        higher.Add(0);
                        higher.Add(1);
                        higher.Add(2);
                        higher.Add(3);
                        higher.Add(4);
                        higher.Add(5);
                        higher.Add(6);
                        higher.Add(7);
                        higher.Add(8);
                        higher.Add(9);
                        higher.Add(10);
                        // This mirrors the stream-1 rule: 16 is offered to stream 2 only when
                        // priority 2 is 1 and stream 1's bandwidth is null or not 16.
                        if ((int)val14 == 1)
                        {
                            object val15 = GetValue((int)PropCamera.w.MpegBandwidth);
                            if (null != val15)
                            {
                                if ((int)val15 != 16)
                                {
                                    higher.Add(16);
                                }
                            }
                            else
                            {
                                higher.Add(16);
                            }
                        }
                        if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(higher));
                        }

                        // A rejected stream-2 bandwidth is reset to Size320x240, the same value
                        // Initialize sets.
                        object val16 = GetValue((int)PropCamera.w.MpegBandwidth2);
                        if (null != val16 && !IsValidPropertyValue((int)PropCamera.w.MpegBandwidth2, (int)val16))
                        {
                           SetValue((int)PropCamera.w.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.Size320x240);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // When AppLog is null, the exception is dropped without any record.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(e.ToString());
                }
            }

        }

        /// <summary>
        /// Fills the five static tables from local arrays. The row counts fix the index ranges that
        /// CamEvrAddrSizeGet uses: 64, 64, 10, 1 and 1 rows. Adding or removing rows means changing
        /// the bounds there too.
        /// </summary>
        public void CamEvrAddrSizeSet()
        {
            // The table has 64 rows, each starting 0x30 after the previous one, with size 0x30.
            // The rows map to counts 0–63 in CamEvrAddrSizeGet.
            int [,] cam_evr_395_dat = {
                { 0x2200, 0x0030, 0x00 },
                { 0x2230, 0x0030, 0x00 },
                { 0x2260, 0x0030, 0x00 },
                { 0x2290, 0x0030, 0x00 },
                { 0x22c0, 0x0030, 0x00 },
                { 0x22f0, 0x0030, 0x00 },
                { 0x2320, 0x0030, 0x00 },
                { 0x2350, 0x0030, 0x00 },
                { 0x2380, 0x0030, 0x00 },
                { 0x23b0, 0x0030, 0x00 },
                { 0x23e0, 0x0030, 0x00 },
                { 0x2410, 0x0030, 0x00 },
                { 0x2440, 0x0030, 0x00 },
                { 0x2470, 0x0030, 0x00 },
                { 0x24a0, 0x0030, 0x00 },
                { 0x24d0, 0x0030, 0x00 },
                { 0x2500, 0x0030, 0x00 },
                { 0x2530, 0x0030, 0x00 },
                { 0x2560, 0x0030, 0x00 },
                { 0x2590, 0x0030, 0x00 },
                { 0x25c0, 0x0030, 0x00 },
                { 0x25f0, 0x0030, 0x00 },
                { 0x2620, 0x0030, 0x00 },
                { 0x2650, 0x0030, 0x00 },
                { 0x2680, 0x0030, 0x00 },
                { 0x26b0, 0x0030, 0x00 },
                { 0x26e0, 0x0030, 0x00 },
                { 0x2710, 0x0030, 0x00 },
                { 0x2740, 0x0030, 0x00 },
                { 0x2770, 0x0030, 0x00 },
                { 0x27a0, 0x0030, 0x00 },
                { 0x27d0, 0x0030, 0x00 },
                { 0x2800, 0x0030, 0x00 },
                { 0x2830, 0x0030, 0x00 },
                { 0x2860, 0x0030, 0x00 },
                { 0x2890, 0x0030, 0x00 },
                { 0x28c0, 0x0030, 0x00 },
                { 0x28f0, 0x0030, 0x00 },
                { 0x2920, 0x0030, 0x00 },
                { 0x2950, 0x0030, 0x00 },
                { 0x2980, 0x0030, 0x00 },
                { 0x29b0, 0x0030, 0x00 },
                { 0x29e0, 0x0030, 0x00 },
                { 0x2a10, 0x0030, 0x00 },
                { 0x2a40, 0x0030, 0x00 },
                { 0x2a70, 0x0030, 0x00 },
                { 0x2aa0, 0x0030, 0x00 },
                { 0x2ad0, 0x0030, 0x00 },
                { 0x2b00, 0x0030, 0x00 },
                { 0x2b30, 0x0030, 0x00 },
                { 0x2b60, 0x0030, 0x00 },
                { 0x2b90, 0x0030, 0x00 },
                { 0x2bc0, 0x0030, 0x00 },
                { 0x2bf0, 0x0030, 0x00 },
                { 0x2c20, 0x0030, 0x00 },
                { 0x2c50, 0x0030, 0x00 },
                { 0x2c80, 0x0030, 0x00 },
                { 0x2cb0, 0x0030, 0x00 },
                { 0x2ce0, 0x0030, 0x00 },
                { 0x2d10, 0x0030, 0x00 },
                { 0x2d40, 0x0030, 0x00 },
                { 0x2d70, 0x0030, 0x00 },
                { 0x2da0, 0x0030, 0x00 },
                { 0x2dd0, 0x0030, 0x00 }
            };

            // The table has 64 rows, continuing the same 0x30 stride, and maps to counts 64–127.
            int[,] cam_vmd_395_DAT = {
                { 0x2e00, 0x0030, 0x00 },
                { 0x2e30, 0x0030, 0x00 },
                { 0x2e60, 0x0030, 0x00 },
                { 0x2e90, 0x0030, 0x00 },
                { 0x2ec0, 0x0030, 0x00 },
                { 0x2ef0, 0x0030, 0x00 },
                { 0x2f20, 0x0030, 0x00 },
                { 0x2f50, 0x0030, 0x00 },
                { 0x2f80, 0x0030, 0x00 },
                { 0x2fb0, 0x0030, 0x00 },
                { 0x2fe0, 0x0030, 0x00 },
                { 0x3010, 0x0030, 0x00 },
                { 0x3040, 0x0030, 0x00 },
                { 0x3070, 0x0030, 0x00 },
                { 0x30a0, 0x0030, 0x00 },
                { 0x30d0, 0x0030, 0x00 },
                { 0x3100, 0x0030, 0x00 },
                { 0x3130, 0x0030, 0x00 },
                { 0x3160, 0x0030, 0x00 },
                { 0x3190, 0x0030, 0x00 },
                { 0x31c0, 0x0030, 0x00 },
                { 0x31f0, 0x0030, 0x00 },
                { 0x3220, 0x0030, 0x00 },
                { 0x3250, 0x0030, 0x00 },
                { 0x3280, 0x0030, 0x00 },
                { 0x32b0, 0x0030, 0x00 },
                { 0x32e0, 0x0030, 0x00 },
                { 0x3310, 0x0030, 0x00 },
                { 0x3340, 0x0030, 0x00 },
                { 0x3370, 0x0030, 0x00 },
                { 0x33a0, 0x0030, 0x00 },
                { 0x33d0, 0x0030, 0x00 },
                { 0x3400, 0x0030, 0x00 },
                { 0x3430, 0x0030, 0x00 },
                { 0x3460, 0x0030, 0x00 },
                { 0x3490, 0x0030, 0x00 },
                { 0x34c0, 0x0030, 0x00 },
                { 0x34f0, 0x0030, 0x00 },
                { 0x3520, 0x0030, 0x00 },
                { 0x3550, 0x0030, 0x00 },
                { 0x3580, 0x0030, 0x00 },
                { 0x35b0, 0x0030, 0x00 },
                { 0x35e0, 0x0030, 0x00 },
                { 0x3610, 0x0030, 0x00 },
                { 0x3640, 0x0030, 0x00 },
                { 0x3670, 0x0030, 0x00 },
                { 0x36a0, 0x0030, 0x00 },
                { 0x36d0, 0x0030, 0x00 },
                { 0x3700, 0x0030, 0x00 },
                { 0x3730, 0x0030, 0x00 },
                { 0x3760, 0x0030, 0x00 },
                { 0x3790, 0x0030, 0x00 },
                { 0x37c0, 0x0030, 0x00 },
                { 0x37f0, 0x0030, 0x00 },
                { 0x3820, 0x0030, 0x00 },
                { 0x3850, 0x0030, 0x00 },
                { 0x3880, 0x0030, 0x00 },
                { 0x38b0, 0x0030, 0x00 },
                { 0x38e0, 0x0030, 0x00 },
                { 0x3910, 0x0030, 0x00 },
                { 0x3940, 0x0030, 0x00 },
                { 0x3970, 0x0030, 0x00 },
                { 0x39a0, 0x0030, 0x00 },
                { 0x39d0, 0x0030, 0x00 }
            };

            // This table has 10 rows of uneven sizes and maps to counts 128–137.
            int[,] cam_privacy_395_DAT = {
                { 0x0240, 0x0002, 0x00 },
                { 0x1E00, 0x0008, 0x00 },
                { 0x1E08, 0x0012, 0x00 },
                { 0x1E1A, 0x0012, 0x00 },
                { 0x1E2C, 0x0012, 0x00 },
                { 0x1E3E, 0x0012, 0x00 },
                { 0x1E50, 0x0012, 0x00 },
                { 0x1E62, 0x0012, 0x00 },
                { 0x1E74, 0x0012, 0x00 },
                { 0x1E86, 0x0012, 0x00 }
            };

            // These two single-row tables map to count 138 and count 139.
            int[,] cam_prisetDAT = {
                { 0x260, 0x08, 0x00 }
            };

            int[,] cam_autopanDAT = {
                { 0x250, 0x0E, 0x00 }
            };

            // Each assignment replaces the static reference, so every instance sees the new arrays
            // from then on.
            CAM_EVR_395_DAT = cam_evr_395_dat;

            CAM_VMD_395_DAT = cam_vmd_395_DAT;

            CAM_PRIVACY_395_DAT = cam_privacy_395_DAT;

            CAM_PRISET_395_DAT = cam_prisetDAT;

            CAM_AUTOPAN_395_DAT = cam_autopanDAT;
        }

        /// <summary>
        /// Converts a running count in 0–139 into one table row and writes that row's address and
        /// size through SaCamStdafx2.__hex_box into the ref strings. It returns true for a mapped
        /// count. It returns false, leaving both strings unchanged, for 140 and above. The count
        /// must not be negative: a negative value enters the first branch and the array index
        /// throws.
        /// </summary>
        public bool CamEvrAddrSizeGet(int GetCamEvrProcCnt, ref String Addr, ref String Size)
        {
            int i, j;

            // The count is sorted across five tables by ranges that match their row counts. For
            // example, count 130 falls in 128–137 and reads privacy row 2, and count 139 reads the
            // only auto-pan row.
            if (GetCamEvrProcCnt < 64)
            {
                // The address is cast to Int16 and the size to SByte before formatting. Every
                // stored address is below 0x7FFF and every size below 0x80, so the casts keep the
                // values unchanged.
                Addr = SaCamStdafx2.__hex_box((Int16)CAM_EVR_395_DAT[GetCamEvrProcCnt, 0]);
                Size = SaCamStdafx2.__hex_box((SByte)CAM_EVR_395_DAT[GetCamEvrProcCnt, 1]);
            }
            else if (GetCamEvrProcCnt >= 64 && GetCamEvrProcCnt < 128)
            {
                // Subtracting 64 rebases the count onto the second table. For example, count 70
                // reads VMD row 6.
                j = GetCamEvrProcCnt - 64;
                Addr = SaCamStdafx2.__hex_box((Int16)CAM_VMD_395_DAT[j, 0]);
                Size = SaCamStdafx2.__hex_box((SByte)CAM_VMD_395_DAT[j, 1]);
            }
            else if (GetCamEvrProcCnt >= 128 && GetCamEvrProcCnt < 138)
            {
                i = GetCamEvrProcCnt - 128;
                Addr = SaCamStdafx2.__hex_box((Int16)CAM_PRIVACY_395_DAT[i, 0]);
                Size = SaCamStdafx2.__hex_box((SByte)CAM_PRIVACY_395_DAT[i, 1]);
            }
            else if (GetCamEvrProcCnt >= 138 && GetCamEvrProcCnt < 139)
            {
                i = GetCamEvrProcCnt - 138;
                Addr = SaCamStdafx2.__hex_box((Int16)CAM_PRISET_395_DAT[i, 0]);
                Size = SaCamStdafx2.__hex_box((SByte)CAM_PRISET_395_DAT[i, 1]);
            }
            else if (GetCamEvrProcCnt >= 139 && GetCamEvrProcCnt < 140)
            {
                i = GetCamEvrProcCnt - 139;
                Addr = SaCamStdafx2.__hex_box((Int16)CAM_AUTOPAN_395_DAT[i, 0]);
                Size = SaCamStdafx2.__hex_box((SByte)CAM_AUTOPAN_395_DAT[i, 1]);
            }
            else
            {
                // Counts of 140 and above return false without touching Addr or Size, which lets a
                // caller stop iterating.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds this model's starting option lists after the base ones. Several stream-2 keys
        /// receive the same collection object as their stream-1 key. Those lines read the stream-1
        /// entry, so it must already exist for this model, whether written by the base call or
        /// earlier in this method.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            bool b = true;

            base.CreatePropertyOptions();

            // JPEG capture mode allows two values. AdjustProperties treats 0 as the mode that
            // widens JPEG resolution to 0–2.
            List<int> options = new List<int>();
            
            options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.VgaOnVga);
            options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.PosBackGround);

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegImageCaptureMode))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegImageCaptureMode] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegImageCaptureMode, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options));
            }

            // Compression allows 0 and 2–5; value 1 is left out.
            List<int> options3 = new List<int>();
            
            options3.Add(0);
            options3.Add(2);
            options3.Add(3);
            options3.Add(4);
            options3.Add(5);

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.ImgCmnImageCompression))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.ImgCmnImageCompression] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options3);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.ImgCmnImageCompression, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options3));
            }

            // Transmission priority allows 0 and 1. Value 1 is the one that lets AdjustProperties
            // add bandwidth 16.
            List<int> options5 = new List<int>();
            
            options5.Add(0);
            options5.Add(1);

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options5);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options5));
            }

            List<int> options4 = new List<int>();
            
            options4.Add((int)SystemAdmin.MpegVideoEncodingFormat.Mpeg4);
            options4.Add((int)SystemAdmin.MpegVideoEncodingFormat.Mjpeg);
            
            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegVideoEncodingFormat))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegVideoEncodingFormat] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options4);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegVideoEncodingFormat, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options4));
            }

            // Frame rate allows 0–7, and stream 2 shares this same collection further down.
            List<int> options2 = new List<int>();
            
            options2.Add(0);
            options2.Add(1);
            options2.Add(2);
            options2.Add(3);
            options2.Add(4);
            options2.Add(5);
            options2.Add(6);
            options2.Add(7);

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options2);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options2));
            }

            // The starting stream-1 bandwidth list is 0–10 without 16. AdjustProperties replaces
            // it once capture mode, resolution and priority are known.
            List<int> options1 = new List<int>();
            
            options1.Add(0);
            options1.Add(1);
            options1.Add(2);
            options1.Add(3);
            options1.Add(4);
            options1.Add(5);
            options1.Add(6);
            options1.Add(7);
            options1.Add(8);
            options1.Add(9);
            options1.Add(10);

            // This key is written through the indexer with no ContainsKey check, unlike the other
            // keys here.
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options1);

            // Stream 2's sending options reuse the stream-1 collection object rather than a copy.
            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegSend2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegSend2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegInternetMode2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode]);
            }

            // Stream 2's resolution takes whatever stream-1 list exists at this point.
            // AdjustProperties later replaces only the MpegResolution entry, so the
            // MpegResolution2 entry keeps this collection.
            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            }

            // Stream 2's starting bandwidth list is 0–10 plus 16. AdjustProperties removes 16 when
            // priority 2 is not 1 or when stream 1 already uses 16.
            List<int> options6 = new List<int>();
            
            options6.Add(0);
            options6.Add(1);
            options6.Add(2);
            options6.Add(3);
            options6.Add(4);
            options6.Add(5);
            options6.Add(6);
            options6.Add(7);
            options6.Add(8);
            options6.Add(9);
            options6.Add(10);
            options6.Add(16);

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options6);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options6));
            }

            // From here, stream 2's quality, priority, frame rate, refresh cycle and delivery type
            // reuse the stream-1 collections. AdjustProperties later gives MpegDeliveryType2 its
            // own list.
            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegQuality2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegQuality2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegRefreshCycle2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);
            }

            // Stream 2's ports, multicast address and TTL share the stream-1 option entries,
            // matching the shared port defaults set in Initialize.
            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastImagePort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastAudioPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastAddr2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);
            }

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastTtl2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);
            }
            
            // VMD detect sensitivity allows Level0 through Level14, which is 15 entries and
            // includes the Level7 default from Initialize.
            List<int> options7 = new List<int>();

            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level0);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level1);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level2);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level3);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level4);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level5);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level6);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level7);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level8);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level9);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level10);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level11);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level12);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level13);
            options7.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level14);

            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmVmdAreaDetectSensitive] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options7);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options7));
            }
            
            // Audio sensitivity allows only Level0 through Level5, which is 6 entries.
            List<int> options8 = new List<int>();

            options8.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level0);
            options8.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level1);
            options8.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level2);
            options8.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level3);
            options8.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level4);
            options8.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level5);
            
            if (b == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AudioSens))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AudioSens] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(options8);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioSens, new System.Collections.ObjectModel.ReadOnlyCollection<int>(options8));
            }
        }

        /// <summary>
        /// After the base table is built, replaces or adds this model's attribute for AlarmVmdArea.
        /// The attribute marks it as a VMD area class bounded by the full frame.
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            bool b = true;

            base.CreatePropertyAttributeTable();

            //Set Alarm VMD Area
            DevicePropertyAttribute attr;

            // The bounds (0,0)–(639,479) match the default area Initialize writes to index 0, so
            // the default fits inside the attribute's range.
            Point rightBottom = new Point(639, 479);
            Point leftTop = new Point(0, 0);
            attr = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, leftTop, rightBottom);
            // A value already set by the base call is overwritten, so this bound takes precedence
            // for this model.
            if (b == m_PropertyAttributeHash.ContainsKey((int)PropCamera.w.AlarmVmdArea))
            {
                m_PropertyAttributeHash[(int)PropCamera.w.AlarmVmdArea] = attr;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)PropCamera.w.AlarmVmdArea, attr);
            }
        }
        
    }
}
