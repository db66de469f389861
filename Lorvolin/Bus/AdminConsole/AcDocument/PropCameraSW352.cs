/*
 * Holds the settings document for camera model number 0x3B. It fills in default values, declares
 * which option values each setting accepts, and rebuilds the option lists that depend on other
 * settings' current values. Each override calls its base first and then adds or replaces entries,
 * so the base tables must already hold every key this class reads. CreatePropertyOptions builds
 * the fixed lists, and most second-stream settings get the same list object as their first-stream
 * counterpart. AdjustProperties then rebuilds the dependent lists and resets any value left
 * outside its new list; Initialize ends with a call to AdjustProperties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcCommon;
using SAData = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /*****************************************************************************
     * The document class for the cameras of model No.0x3B: WV-SW352.
     *****************************************************************************/
    /// <summary>
    /// The document class for the cameras of model No.0x3B: WV-SW352
    /// </summary>
    public class PropCameraSW352 : PropCameraNP502Latest
    {
        #region Constructors

        /// <summary>
        /// Construction
        /// </summary>
        /// <param name="c">dummy</param>
        public PropCameraSW352(int c)
        {
        }

        /// <summary>
        /// Construction
        /// </summary>
        public PropCameraSW352()
        {
        }

        #endregion


        /// <summary>
        /// Reports the fixed model number 0x3B. Cast to SAData.ModelCamera, it selects this model's
        /// entry in m_OptionsByModel throughout the class. The setter discards any assigned value,
        /// so the number cannot be changed.
        /// </summary>
        public override int ModelNo 
        {
            get
            {
                return 0x3B;
            }
            set
            {
            }
        }     


        /// <summary>
        /// Initialize this document class
        /// </summary>
        /// <param name="modelNo">model No. given by subclass</param>
        public override void Initialize(int modelNo)
        {
            // Base defaults are written first so that each assignment below overrides them for
            // this model; settings not touched here keep their base values.
            base.Initialize(modelNo);

            // The flag is cleared while the defaults below are written and set back to true only
            // after all of them are in place and before the options are adjusted.
            this.m_bInitialized = false;

            // Default values
            SetValue((int)w.JpegImageCaptureMode, 0);

            // Resolution 2 appears in both lists AdjustProperties builds from the capture mode (0,
            // 1, 2 for mode 0 and 1, 2, 3 otherwise), so it passes the later validity check with
            // capture mode 0 set just above.
            SetValue((int)w.JpegResolution, 2);

            // Bandwidth option 10 appears in both base lists AdjustProperties builds for the first
            // stream, and it is also the value that method restores when the current bandwidth is
            // not allowed.
            SetValue((int)w.MpegBandwidth, (SAData.eSaMpeg4MaxBitRateKinds)10);

            SetValue((int)w.MpegTransmissionPriority, (SAData.MpegTransmissionPriorityKinds)0);

            SetValue((int)w.MpegFramerate, (SAData.MpegFrameRateKinds)7);

            SetValue((int)w.MpegQuality, (SAData.eSaImageQualityKinds)11);

            SetValue((int)w.MpegRefreshCycle, (SAData.eSaMpegRefreshCycles)5);

            SetValue((int)w.MpegDeliveryType, (SAData.eSaMpegDeliveryTypes)0);

            SetValue((int)w.MpegUnicastImagePort, 32004);

            SetValue((int)w.MpegUnicastAudioPort, 33004);

            // The dotted address text is turned into a byte array by ConvertIp.ToByteArray and
            // wrapped in an IPAddress; the second stream's default address below differs only in
            // its last part.
            SetValue((int)w.MpegMulticastAddr, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));

            SetValue((int)w.MpegMulticastPort, 37004);

            SetValue((int)w.MpegMulticastTtl, 16);
            // Internet mode 0 for the second stream lets AdjustProperties offer delivery types 0,
            // 1 and 2 for that stream; any other mode would limit it to type 0.
            SetValue((int)w.MpegInternetMode2, (SAData.eSaOnOffKinds)0);

       
            SetValue((int)w.MpegSend2, (SAData.eSaOnOffKinds)1);

            SetValue((int)w.MpegResolution2, (SAData.eSaImageCaptureSizeKinds)1);

            // Second-stream bandwidth 7 is also the fallback AdjustProperties writes when the
            // stream's current bandwidth is missing from its rebuilt list.
            SetValue((int)w.MpegBandwidth2, (SAData.eSaMpeg4MaxBitRateKinds)7);


            SetValue((int)w.MpegResolution2, (SAData.eSaImageCaptureSizeKinds)1);


            SetValue((int)w.MpegTransmissionPriority2, (SAData.MpegTransmissionPriorityKinds)0);

            SetValue((int)w.MpegFramerate2, (SAData.MpegFrameRateKinds)7);

            SetValue((int)w.MpegQuality2, (SAData.eSaImageQualityKinds)11);

            SetValue((int)w.MpegRefreshCycle2, (SAData.eSaMpegRefreshCycles)5);

            SetValue((int)w.MpegDeliveryType2, (SAData.eSaMpegDeliveryTypes)0);

            // The second stream's unicast ports, multicast port and TTL repeat the first stream's
            // values exactly.
            SetValue((int)w.MpegUnicastImagePort2, 32004);

            SetValue((int)w.MpegUnicastAudioPort2, 33004);

            SetValue((int)w.MpegMulticastAddr2, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));

            SetValue((int)w.MpegMulticastPort2, 37004);

            SetValue((int)w.MpegMulticastTtl2, 16);

            // Encoding format 0 is the case in which AdjustProperties offers resolutions 0, 1 and
            // 2, and, at resolution 2, the reduced bandwidth list 2 to 10 plus 14.
            SetValue((int)w.MpegVideoEncodingFormat, 0);

            // VMD Area

            SetValue((int)w.AlarmVmdArea, 0, new AlarmVmdArea(new Point(0, 0), new Point(639, 479)));
            // The area stored at index 0 above spans (0,0) to (639,479), the same bounds
            // CreatePropertyAttributeTable registers for AlarmVmdArea; sensitivity 7 lies inside
            // the 0 to 14 list built in CreatePropertyOptions.
            SetValue((int)w.AlarmVmdAreaDetectSensitive, 0, (SAData.eSaDetectSensitiveKinds)7);

            m_bInitialized = true;

            // Option lists are adjusted only after every default is written, so each dependent
            // list is computed from the final default values rather than a partial set.
            AdjustProperties();
        }

        /// <summary>
        /// Rebuilds the option lists whose allowed values depend on other settings and resets any
        /// current value left outside its new list. Each block runs only when all properties it
        /// involves are supported and their current values are non-null. Block order matters: the
        /// first-stream bandwidth block reads the second stream's bandwidth, and the second-stream
        /// block then reads the first stream's value, which may just have been reset.
        /// </summary>
        public override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // THIS_WORK_ON is always true, so each comparison against it below just tests the
            // boolean result.
            bool THIS_WORK_ON = true;
            // The base adjustment runs first, so the lists rebuilt here replace whatever it stored
            // under the same keys.
            base.AdjustProperties(adjustTriggerPropertyType);
            // An exception in any block, such as a missing model entry in m_OptionsByModel or a
            // value that does not unbox to int, ends the method at once and skips all later
            // blocks; it is only logged.
            try
            {
                // This support check passes ModelNo explicitly, unlike the single-argument checks
                // used for every other property in this method.
                if (THIS_WORK_ON == IsSupportProperty((int)ModelNo, (int)PropCamera.w.JpegResolution) &&
                    THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.JpegImageCaptureMode))
                {
                    object objTemp = null;
                    objTemp = this.GetValue((int)PropCamera.w.JpegImageCaptureMode);

                    if ((null != objTemp))
                    {
                        List<int> optionListTemp = new List<int>();
                        
                        // Capture mode 0 allows resolutions 0 to 2 and any other mode allows 1 to
                        // 3; for example, mode 1 with a current resolution of 0 makes that value
                        // invalid, and it is reset to 2 below.
                        if (0 == (int)objTemp)
                        {
                            optionListTemp.Add(0);
                            optionListTemp.Add(1);
                            optionListTemp.Add(2);
                        }
                        else
                        {
                            optionListTemp.Add(1);
                            optionListTemp.Add(2);
                            optionListTemp.Add(3);
                        }
                        
                        // The entry is replaced when present and added otherwise; each time a new
                        // ReadOnlyCollection wraps the freshly built list.
                        if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegResolution))
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.JpegResolution] = new ReadOnlyCollection<int>(optionListTemp);
                        }
                        else
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(optionListTemp));
                        }

                        // The current value is re-read against the list just stored; a value
                        // outside it is replaced by 2, which both capture-mode lists contain.
                        objTemp = GetValue((int)PropCamera.w.JpegResolution);
                        if ((null != objTemp) && !this.IsValidPropertyValue((int)PropCamera.w.JpegResolution, (int)objTemp))
                        {
                            SetValue((int)PropCamera.w.JpegResolution, (SAData.eSaImageCaptureSizeKinds)2);
                        }
                    }
                }
                if (THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegResolution) &&
                    THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegVideoEncodingFormat))
                {
                    object objTemp = null;
                    objTemp = this.GetValue((int)PropCamera.w.MpegVideoEncodingFormat);

                    if ((null != objTemp))
                    {
                        List<int> optionListTemp = new List<int>();

                        // Encoding format 0 allows resolutions 0, 1 and 2; any other format allows
                        // only 0 and 1, so a current resolution of 2 would be reset to 1 below.
                        if (0 == (int)objTemp)
                        {
                            optionListTemp.Add(0);
                            optionListTemp.Add(1);
                            optionListTemp.Add(2);
                        }
                        else
                        {
                            optionListTemp.Add(0);
                            optionListTemp.Add(1);
                        }

                        if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution))
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegResolution] = new ReadOnlyCollection<int>(optionListTemp);
                        }
                        else
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(optionListTemp));
                        }

                        objTemp = GetValue((int)PropCamera.w.MpegResolution);
                        if ((null != objTemp) && !this.IsValidPropertyValue((int)PropCamera.w.MpegResolution, (int)objTemp))
                        {
                            SetValue((int)PropCamera.w.MpegResolution, (SAData.eSaImageCaptureSizeKinds)1);
                        }
                    }
                }

                if (THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegDeliveryType) &&
                    THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegInternetMode))
                {
                    object objTemp = null;
                    objTemp = this.GetValue((int)PropCamera.w.MpegInternetMode);

                    if ((null != objTemp))
                    {
                        List<int> optionListTemp = new List<int>();

                        // Internet mode 0 allows delivery types 0 to 2; any other mode leaves only
                        // type 0, and a current type of 1 or 2 is then reset to 0, which every
                        // list here contains.
                        if (0 == (int)objTemp)
                        {
                            optionListTemp.Add(0);
                            optionListTemp.Add(1);
                            optionListTemp.Add(2);
                        }
                        else
                        {
                            optionListTemp.Add(0);
                        }

                        if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>(optionListTemp);
                        }
                        else
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(optionListTemp));
                        }

                        objTemp = GetValue((int)PropCamera.w.MpegDeliveryType);
                        if ((null != objTemp) && !this.IsValidPropertyValue((int)PropCamera.w.MpegDeliveryType, (int)objTemp))
                        {
                            SetValue((int)PropCamera.w.MpegDeliveryType, (SAData.eSaMpegDeliveryTypes)0);
                        }
                    }
                }
                // The same rule as the block above, applied to the second stream's internet mode
                // and delivery type.
                if (THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegDeliveryType2) &&
                    THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegInternetMode2))
                {
                    object objTemp = null;
                    objTemp = this.GetValue((int)PropCamera.w.MpegInternetMode2);

                    if ((null != objTemp))
                    {
                        List<int> optionListTemp = new List<int>();

                        if (0 == (int)objTemp)
                        {
                            optionListTemp.Add(0);
                            optionListTemp.Add(1);
                            optionListTemp.Add(2);
                        }
                        else
                        {
                            optionListTemp.Add(0);
                        }

                        if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = new ReadOnlyCollection<int>(optionListTemp);
                        }
                        else
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, new ReadOnlyCollection<int>(optionListTemp));
                        }

                        objTemp = GetValue((int)PropCamera.w.MpegDeliveryType2);
                        if ((null != objTemp) && !this.IsValidPropertyValue((int)PropCamera.w.MpegDeliveryType2, (int)objTemp))
                        {
                            SetValue((int)PropCamera.w.MpegDeliveryType2, (SAData.eSaMpegDeliveryTypes)0);
                        }
                    }
                }

                // The first stream's bandwidth list depends on three of its own settings and,
                // through option 16, on the second stream's bandwidth.
                if (THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegBandwidth) &&
                    THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegVideoEncodingFormat) &&
                    THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegResolution) &&
                    THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegTransmissionPriority))
                {
                    object objTemp = null;
                    object objTemp2 = null;
                    object objTemp3 = null;
                    object objTemp4 = null;
                    objTemp2 = this.GetValue((int)PropCamera.w.MpegVideoEncodingFormat);
                    objTemp3 = this.GetValue((int)PropCamera.w.MpegResolution);
                    objTemp4 = this.GetValue((int)PropCamera.w.MpegTransmissionPriority);

                    // If any of the three values is null, the block does nothing and the
                    // previously stored bandwidth list stays in place.
                    if ((null != objTemp2) && (null != objTemp3) && (null != objTemp4))
                    {
                        List<int> optionListTemp = new List<int>();

                        // Encoding format 0 at resolution 2 gives bandwidths 2 to 10 plus 14;
                        // every other combination gives 0 to 10. For example, format 0, resolution
                        // 2 and a current bandwidth of 0 leads to a reset to 10.
                        if (0 == (int)objTemp2 && 2 == (int)objTemp3)
                        {
                            optionListTemp = new List<int>();
                            optionListTemp.Add(2);
                            optionListTemp.Add(3);
                            optionListTemp.Add(4);
                            optionListTemp.Add(5);
                            optionListTemp.Add(6);
                            optionListTemp.Add(7);
                            optionListTemp.Add(8);
                            optionListTemp.Add(9);
                            optionListTemp.Add(10);
                            optionListTemp.Add(14);
                        }
                        else
                        {
                            optionListTemp = new List<int>();
                            optionListTemp.Add(0);
                            optionListTemp.Add(1);
                            optionListTemp.Add(2);
                            optionListTemp.Add(3);
                            optionListTemp.Add(4);
                            optionListTemp.Add(5);
                            optionListTemp.Add(6);
                            optionListTemp.Add(7);
                            optionListTemp.Add(8);
                            optionListTemp.Add(9);
                            optionListTemp.Add(10);
                        }

                        // Transmission priority 1 adds option 16 unless the second stream's
                        // bandwidth is already 16, so while one stream holds 16 the other stream's
                        // list lacks it; a null second-stream value leaves 16 available.
                        if (1 == (int)objTemp4)
                        {
                            objTemp = this.GetValue((int)PropCamera.w.MpegBandwidth2);
                            if (null != objTemp)
                            {
                                if (16 != (int)objTemp)
                                {
                                    optionListTemp.Add(16);
                                }
                            }
                            else
                            {
                                optionListTemp.Add(16);
                            }
                        }

                        // The entry is replaced when present and added otherwise, wrapping the
                        // list built above.
                        if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(optionListTemp);
                        }
                        else
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(optionListTemp));
                        }

                        // The fallback 10 is in both base lists, so a reset value always passes a
                        // later check of this same list.
                        objTemp = GetValue((int)PropCamera.w.MpegBandwidth);
                        if ((null != objTemp) && !this.IsValidPropertyValue((int)PropCamera.w.MpegBandwidth, (int)objTemp))
                        {
                            SetValue((int)PropCamera.w.MpegBandwidth, (SAData.eSaMpeg4MaxBitRateKinds)10);
                        }
                    }
                }
                // The second stream's list is always 0 to 10, with 16 added under transmission
                // priority 1 unless the first stream's bandwidth is 16.
                if (THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegBandwidth2) &&
                    THIS_WORK_ON == IsSupportProperty((int)PropCamera.w.MpegTransmissionPriority2))
                {
                    object objTemp = null;
                    objTemp = this.GetValue((int)PropCamera.w.MpegTransmissionPriority2);

                    if ((null != objTemp))
                    {
                        List<int> optionListTemp = new List<int>();


                        optionListTemp.Add(0);
                        optionListTemp.Add(1);
                        optionListTemp.Add(2);
                        optionListTemp.Add(3);
                        optionListTemp.Add(4);
                        optionListTemp.Add(5);
                        optionListTemp.Add(6);
                        optionListTemp.Add(7);
                        optionListTemp.Add(8);
                        optionListTemp.Add(9);
                        optionListTemp.Add(10);

                        // MpegBandwidth is read after the block above may have reset it. If both
                        // bandwidths were 16, the first one's list lacked 16 and it was reset to
                        // 10, so here 16 is added and the second stream keeps its 16.
                        if (1 == (int)objTemp)
                        {
                            object objTemp2 = this.GetValue((int)PropCamera.w.MpegBandwidth);
                            if (null != objTemp2)
                            {
                                if (16 != (int)objTemp2)
                                {
                                    optionListTemp.Add(16);
                                }
                            }
                            else
                            {
                                optionListTemp.Add(16);
                            }
                        }

                        // The entry is replaced when present and added otherwise, wrapping the
                        // list built above.
                        if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(optionListTemp);
                        }
                        else
                        {
                            m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(optionListTemp));
                        }

                        objTemp = GetValue((int)PropCamera.w.MpegBandwidth2);
                        // The fallback 7 lies inside 0 to 10, so the reset value is always in the
                        // list just stored.
                        if ((null != objTemp) && !this.IsValidPropertyValue((int)PropCamera.w.MpegBandwidth2, (int)objTemp))
                        {
                            SetValue((int)PropCamera.w.MpegBandwidth2, (SAData.eSaMpeg4MaxBitRateKinds)7);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log is optional; when it is absent the caught exception is dropped without
                // any record.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Declares the fixed option lists for this model on top of the base ones. Each
        /// second-stream entry receives the list object currently stored under the matching
        /// first-stream key, so that key must already exist or the lookup throws. The first-stream
        /// list must also be set before it is copied.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            bool THIS_WORK_ON = true;
            // Base lists come first; every entry below replaces or adds to them.
            base.CreatePropertyOptions();

            List<int> optionList = new List<int>();


            // JPEG capture mode offers 0 and 1; AdjustProperties later uses mode 0 versus any
            // other value to choose the JPEG resolution list.
            optionList = new List<int>() 
                { 
                    0,
                    1
                };
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegImageCaptureMode))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.JpegImageCaptureMode] = new ReadOnlyCollection<int>(optionList);
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.JpegImageCaptureMode, new ReadOnlyCollection<int>(optionList));
            }
            // Compression offers 0 and 2 to 5, leaving option 1 out of this model's list.
            optionList = new List<int>() 
                { 
                    0,
                    2,
                    3,
                    4,
                    5
                };
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.ImgCmnImageCompression))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.ImgCmnImageCompression] = new ReadOnlyCollection<int>(optionList);
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.ImgCmnImageCompression, new ReadOnlyCollection<int>(optionList));
            }

            // Setting transmission priority to 0 and 1 here, before the MpegTransmissionPriority2
            // copy further down, gives the second stream the same two choices.
            optionList = new List<int>() 
                { 
                    0,
                    1
                };
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority] = new ReadOnlyCollection<int>(optionList);
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority, new ReadOnlyCollection<int>(optionList));
            }
            optionList = new List<int>() 
                { 
                    0,
                    1
                };
            // Encoding format offers 0 and 1; AdjustProperties treats 0 and any other value as the
            // two cases when it builds the resolution and bandwidth lists.
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegVideoEncodingFormat))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegVideoEncodingFormat] = new ReadOnlyCollection<int>(optionList);
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegVideoEncodingFormat, new ReadOnlyCollection<int>(optionList));
            }

            // Frame rates 0 to 7 are set before the MpegFramerate2 copy below, so the second
            // stream receives this list and not the base one.
            optionList = new List<int>() 
                { 
                    0,
                    1,
                    2,
                    3,
                    4,
                    5,
                    6,
                    7
                };
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegFramerate] = new ReadOnlyCollection<int>(optionList);
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate, new ReadOnlyCollection<int>(optionList));
            }

            optionList = new List<int>() 
                { 
                    0,
                    1,
                    2,
                    3,
                    4,
                    5,
                    6,
                    7,
                    8,
                    9,
                    10
                };
            // This write goes straight through the indexer without the contains-check used for the
            // other keys; AdjustProperties later rebuilds this list from the current encoding,
            // resolution and priority.
            m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(optionList);
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegSend2))
            {
                // MpegSend2 receives the same ReadOnlyCollection object as MpegSend, not a
                // separate list, so both keys point at one collection.
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegSend2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegSend];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegSend2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegSend]);
            }


            // Internet mode for the second stream shares the first stream's list, which the base
            // class must already have stored under MpegInternetMode.
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegInternetMode2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode]);
            }

            // MpegResolution2 takes whatever MpegResolution holds at this moment; when
            // AdjustProperties later stores a new collection under MpegResolution, this key keeps
            // the list it received here.
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegResolution2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegResolution];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            }

            // The second stream's fixed list already includes 16; AdjustProperties later rebuilds
            // it with 16 only under transmission priority 1 and only while the first stream's
            // bandwidth is not 16.
            optionList = new List<int>() 
                { 
                    0,
                    1,
                    2,
                    3,
                    4,
                    5,
                    6,
                    7,
                    8,
                    9,
                    10,
                    16
                };
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(optionList);
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(optionList));
            }


            // Second-stream quality shares the first stream's list, so the default quality 11 set
            // for both streams in Initialize is checked against the same values.
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegQuality2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegQuality2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegQuality];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegQuality2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);
            }

            // Because the first stream's priority list was replaced with 0 and 1 above, the second
            // stream receives that same two-value list.
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority]);
            }

            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegFramerate2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegFramerate];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegFramerate]);
            }

            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegRefreshCycle2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);
            }

            // Second-stream delivery type shares the first stream's list here, but
            // AdjustProperties stores its own list for it based on the second stream's internet
            // mode.
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);
            }

            // The second stream's ports, multicast address and TTL share the first stream's lists
            // exactly as the base class stored them.
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastImagePort2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }

            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastAudioPort2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }

            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastAddr2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);
            }

            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastPort2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);
            }

            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl2] = m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl];
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastTtl2, m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);
            }

            // Detection sensitivity offers 0 to 14, which includes the default 7 written for area
            // 0 in Initialize.
            optionList = new List<int>() 
                {   
                    0,
                    1,
                    2,
                    3,
                    4,
                    5,
                    6,
                    7,
                    8,
                    9,
                    10,
                    11,
                    12,
                    13,
                    14
                };
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>(optionList);
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(optionList));
            }

            // Audio sensitivity offers 0 to 5 for this model.
            optionList = new List<int>() 
                {   
                    0,
                    1,
                    2,
                    3,
                    4,
                    5
                };
            if (THIS_WORK_ON == m_OptionsByModel[(SAData.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AudioSens))
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo][PropCamera.w.AudioSens] = new ReadOnlyCollection<int>(optionList);
            }
            else
            {
                m_OptionsByModel[(SAData.ModelCamera)ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(optionList));
            }
        }

        /// <summary>
        /// Registers the motion-detection area bounds for this model after the base attributes are
        /// in place, replacing any base entry for the same property.
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            bool THIS_WORK_ON = true;

            base.CreatePropertyAttributeTable();

            // VMD Area
            DevicePropertyAttribute attribute;
            // The bounds 0 to 639 across and 0 to 479 down, a 640 by 480 grid, match the default
            // area written for index 0 in Initialize.
            Point maxPoint = new Point(639, 479);
            Point minPoint = new Point(0, 0);
            attribute = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, minPoint, maxPoint);
            // The entry is replaced when present and added otherwise, so the base class's own area
            // bounds, if any, do not remain for this model.
            if (THIS_WORK_ON == m_PropertyAttributeHash.ContainsKey((int)PropCamera.w.AlarmVmdArea))
            {
                m_PropertyAttributeHash[(int)PropCamera.w.AlarmVmdArea] = attribute;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)PropCamera.w.AlarmVmdArea, attribute);
            }
        }

    }
}
